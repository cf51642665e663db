/*
 * Checks an expression by recursive descent without building a tree or computing a value. The
 * constructor reads the first token, and each Parse* method consumes the operators of one
 * precedence level, handing its operands to the next level down until ParsePrimary reads literals,
 * identifiers and $ variables. Syntax problems throw SyntaxErrorException at the first bad token,
 * which ends the parse. Semantic problems are appended to Errors while parsing continues, so one
 * run can report several: identifiers outside the allowed list, undefined or non-numeric $
 * variables, and subscripts on non-array variables. A second Parse call on the same instance
 * starts at EOF and throws.
 */
using System;
using System.Collections.Generic;
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Properties;

namespace ObvoNor.Modules.Builtin.Extensions.Expression
{
    /// <summary>
    /// 表达式解析器
    /// </summary>
    class ExpressionParser
    {
        /// <summary>
        /// 词法分析器
        /// </summary>
        private readonly Lexer _lexer;

        /// <summary>
        /// 收集到的错误列表
        /// </summary>
        private readonly List<string> _errors = new List<string>();

        /// <summary>
        /// 收集到的错误列表
        /// </summary>
        public List<string> Errors => _errors;

        /// <summary>
        /// 变量信息
        /// </summary>
        private readonly Dictionary<string, VariableInfo> _variableMap;

        /// <summary>
        /// 当前Token
        /// </summary>
        private Token _currentToken;

        /// <summary>
        /// 上一个操作数是否是 $ 变量引用
        /// </summary>
        private string _lastVariableName = null;

        /// <summary>
        /// 初始化表达式解析器
        /// </summary>
        /// <param name="expression">表达式字符串</param>
        /// <param name="variableInfos">变量信息列表</param>
        public ExpressionParser(string expression, IEnumerable<VariableInfo> variableInfos)
        {
            _lexer = new Lexer(expression);
            // The map is ordinal, so $Speed and $speed are different variables. A later entry with
            // the same name replaces an earlier one, entries with a null or empty name are
            // dropped, and a null list leaves the map empty.
            _variableMap = new Dictionary<string, VariableInfo>(StringComparer.Ordinal);
            if (variableInfos != null)
            {
                foreach (var v in variableInfos)
                {
                    if (!string.IsNullOrEmpty(v.Name))
                        _variableMap[v.Name] = v;
                }
            }
            // Because the first token is read here, a lexer error at the start of the text throws
            // from the constructor rather than from Parse.
            _currentToken = _lexer.GetNextToken();
        }

        /// <summary>
        /// 匹配并消费当前Token，如果类型不匹配则抛出异常
        /// </summary>
        private void Eat(TokenType expected)
        {
            // Eat is the only way the parser advances. Calls such as Eat(_currentToken.Type) only
            // step past a token whose type has already been checked.
            if (_currentToken.Type == expected)
            {
                _currentToken = _lexer.GetNextToken();
            }
            else
            {
                throw new SyntaxErrorException(
                    string.Format(Resources.ExprExpectedButFound, expected, _currentToken.Type, _currentToken.Value),
                    _currentToken.Position
                );
            }
        }

        /// <summary>
        /// 解析入口：整个表达式的根
        /// </summary>
        public void Parse()
        {
            ParseExpression();
            // Every token must be consumed by the top-level expression. For "1 2", parsing stops
            // after 1, and the Integer at index 2 raises ExprExtraToken.
            if (_currentToken.Type != TokenType.EOF)
            {
                throw new SyntaxErrorException(
                    string.Format(Resources.ExprExtraToken, _currentToken.Type),
                    _currentToken.Position
                );
            }
        }

        /// <summary>
        /// 三目条件表达式：or_expr ["if" or_expr "else" Expression]
        /// </summary>
        private void ParseExpression()
        {
            ParseOrExpr();
            // Python-style conditional "a if c else b". The else branch recurses, so "a if c1 else
            // b if c2 else d" nests to the right, and a missing else makes Eat throw.
            if (_currentToken.Type == TokenType.If)
            {
                Eat(TokenType.If);
                ParseOrExpr();
                Eat(TokenType.Else);
                ParseExpression();
            }
        }

        /// <summary>
        /// 逻辑或 or_expr ::= and_expr ("or" and_expr)*
        /// </summary>
        private void ParseOrExpr()
        {
            ParseAndExpr();
            // The loop makes the operator left-associative; every binary level below uses the same
            // pattern with its own operators.
            while (_currentToken.Type == TokenType.Or)
            {
                Eat(TokenType.Or);
                ParseAndExpr();
            }
        }

        /// <summary>
        /// 逻辑与 and_expr ::= not_expr ("and" not_expr)*
        /// </summary>
        private void ParseAndExpr()
        {
            ParseNotExpr();
            while (_currentToken.Type == TokenType.And)
            {
                Eat(TokenType.And);
                ParseNotExpr();
            }
        }

        /// <summary>
        /// 逻辑非 not_expr ::= "not" not_expr | comparison
        /// </summary>
        private void ParseNotExpr()
        {
            // Recursion lets "not not x" stack. Because not sits above comparisons, "not a < b"
            // negates the whole comparison.
            if (_currentToken.Type == TokenType.Not)
            {
                Eat(TokenType.Not);
                ParseNotExpr();
            }
            else
            {
                ParseComparison();
            }
        }

        /// <summary>
        /// 比较链 comparison ::= bitor (comp_op bitor)*
        /// </summary>
        private void ParseComparison()
        {
            ParseBitOr();
            // The loop accepts comparison chains such as "0 < $x <= 10". Each operator, including
            // the two-word "is not" and "not in", is consumed before the next bitor operand is
            // read.
            while (IsComparisonOperator())
            {
                // 处理 'is' / 'is not'
                if (_currentToken.Type == TokenType.Is)
                {
                    Eat(TokenType.Is);
                    if (_currentToken.Type == TokenType.Not) // "is not"
                    {
                        Eat(TokenType.Not);
                    }
                }
                // 处理单词运算符 'in'
                else if (_currentToken.Type == TokenType.In)
                {
                    Eat(TokenType.In);
                }
                // 处理 "not" "in"
                else if (_currentToken.Type == TokenType.Not)
                {
                    // A Not token seen here follows an operand, so it can only begin "not in"; for
                    // "$a not 3" this throws ExprExpectedInAfterNot.
                    Eat(TokenType.Not);
                    if (_currentToken.Type != TokenType.In)
                    {
                        throw new SyntaxErrorException(Resources.ExprExpectedInAfterNot, _currentToken.Position);
                    }
                    Eat(TokenType.In);
                }
                else // '<', '>', '==', '!=', '<=', '>='
                {
                    Eat(_currentToken.Type);
                }
                ParseBitOr();
            }
        }

        /// <summary>
        /// 判断当前Token是否为比较运算符
        /// </summary>
        private bool IsComparisonOperator()
        {
            switch (_currentToken.Type)
            {
                case TokenType.Less:
                case TokenType.Greater:
                case TokenType.Equal:
                case TokenType.NotEqual:
                case TokenType.LessEqual:
                case TokenType.GreaterEqual:
                case TokenType.Is:
                case TokenType.In:
                // Not is listed so the comparison loop can pick up "not in". A prefix not never
                // follows an operand, so ParseNotExpr handles it before this point.
                case TokenType.Not: // not in
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// 按位或 bitor ::= xor ("|" xor)*
        /// </summary>
        private void ParseBitOr()
        {
            ParseBitXor();
            while (_currentToken.Type == TokenType.Pipe)
            {
                Eat(TokenType.Pipe);
                ParseBitXor();
            }
        }

        /// <summary>
        /// 按位异或 xor ::= bitand ("^" bitand)*
        /// </summary>
        private void ParseBitXor()
        {
            ParseBitAnd();
            while (_currentToken.Type == TokenType.Caret)
            {
                Eat(TokenType.Caret);
                ParseBitAnd();
            }
        }

        /// <summary>
        /// 按位与 bitand ::= shift ("&" shift)*
        /// </summary>
        private void ParseBitAnd()
        {
            ParseShift();
            while (_currentToken.Type == TokenType.Ampersand)
            {
                Eat(TokenType.Ampersand);
                ParseShift();
            }
        }

        /// <summary>
        /// 移位运算 shift ::= arith (("<<" | ">>") arith)*
        /// </summary>
        private void ParseShift()
        {
            ParseArithExpr();
            while (_currentToken.Type == TokenType.LeftShift || _currentToken.Type == TokenType.RightShift)
            {
                Eat(_currentToken.Type);
                ParseArithExpr();
            }
        }

        /// <summary>
        /// 算术加减 arith ::= term (("+" | "-") term)*
        /// </summary>
        private void ParseArithExpr()
        {
            ParseTerm();
            while (_currentToken.Type == TokenType.Plus || _currentToken.Type == TokenType.Minus)
            {
                Eat(_currentToken.Type);
                ParseTerm();
            }
        }

        /// <summary>
        /// 项（乘除模法）term ::= unary (("*" | "/" | "//" | "%") unary)*
        /// </summary>
        private void ParseTerm()
        {
            ParseUnary();
            while (_currentToken.Type == TokenType.Star || _currentToken.Type == TokenType.Slash ||
                   _currentToken.Type == TokenType.DoubleSlash || _currentToken.Type == TokenType.Percent)
            {
                Eat(_currentToken.Type);
                ParseUnary();
            }
        }

        /// <summary>
        /// 要项 unary ::= ("+" | "-" | "~") unary | power
        /// </summary>
        private void ParseUnary()
        {
            // Prefix signs recurse, so "- -x" and "~-x" parse. Since ParsePower sits below this
            // level, "-2**2" applies the minus to 2**2.
            if (_currentToken.Type == TokenType.Plus || _currentToken.Type == TokenType.Minus ||
                _currentToken.Type == TokenType.Tilde)
            {
                Eat(_currentToken.Type);
                ParseUnary();
            }
            else
            {
                ParsePower();
            }
        }

        /// <summary>
        /// 幂算 power ::= postfix ("**" unary)?
        /// </summary>
        private void ParsePower()
        {
            ParsePostfix();
            // The exponent is parsed as a unary, which re-enters ParsePower. So "2**3**2" groups
            // as 2**(3**2), and "2**-1" is accepted.
            if (_currentToken.Type == TokenType.DoubleStar)
            {
                Eat(TokenType.DoubleStar);
                ParseUnary();
            }
        }

        /// <summary>
        /// 后缀表达式（处理 f(...), arr[idx], obj.attr）
        /// </summary>
        private void ParsePostfix()
        {
            ParsePrimary();
            // The loop lets suffixes chain, as in "f(1)[0].x". It ends at the first token that is
            // not '(', '[' or '.'.
            while (true)
            {
                if (_currentToken.Type == TokenType.LeftParen) // 函数调用 f(...)
                {
                    Eat(TokenType.LeftParen);
                    // An empty call "f()" is allowed. A trailing comma inside call arguments is
                    // not, because ParseArgList expects an expression after every comma.
                    if (_currentToken.Type != TokenType.RightParen)
                    {
                        ParseArgList();
                    }
                    Eat(TokenType.RightParen);
                    // Clearing the name means a subscript on a call result, such as "Max($a)[0]",
                    // is not checked against $a's data type.
                    _lastVariableName = null; // 函数调用不算变量
                }
                else if (_currentToken.Type == TokenType.LeftBracket) // 下标 arr[...]
                {
                    // Only a subscript placed directly on a defined $ variable is type-checked;
                    // for $x of type int32, "$x[0]" adds ExprNotArrayType. The name is not cleared
                    // after a subscript, so in "$x[0][1]" the second subscript is checked against
                    // $x as well.
                    if (
                        _lastVariableName != null &&
                        _variableMap.TryGetValue(_lastVariableName, out var varInfo) &&
                        !ArrayDataTypes.Contains(varInfo.DataType)
                    )
                    {
                        _errors.Add(string.Format(
                            Resources.ExprNotArrayType,
                            _lastVariableName,
                            varInfo.DataType
                        ));
                    }
                    Eat(TokenType.LeftBracket);
                    ParseSubscript();
                    Eat(TokenType.RightBracket);
                }
                else if (_currentToken.Type == TokenType.Dot) // 属性访问 obj.attr
                {
                    Eat(TokenType.Dot);
                    // The name after the dot must be an Identifier, and it is not looked up in
                    // AllowedIdentifiers. A keyword after the dot, as in "a.in", throws.
                    if (_currentToken.Type != TokenType.Identifier)
                    {
                        throw new SyntaxErrorException(Resources.ExprPropertyAccessNeedsIdentifier, _currentToken.Position);
                    }
                    Eat(TokenType.Identifier);
                    _lastVariableName = null;
                }
                else
                {
                    break;
                }
            }
        }

        /// <summary>
        ///允许的数值类型 (参考SignalHelper.NumericDataTypeMap )
        /// </summary>
        private static readonly HashSet<string> NumericTypes = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "int8", "uint8", "int16", "uint16", "int32", "int", "uint32", "int64", "uint64", "float", "double", "byte", "word", "dword", "sint32"
        };

        /// <summary>
        /// 允许的数组类型 (参考 SignalHelper.IsArray )
        /// </summary>
        private static readonly HashSet<string> ArrayDataTypes = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "array-double", "array-float", "array-int16", "array-int32"
        };

        /// <summary>
        ///允许的标识符（函数、枚举量）列表
        /// </summary>
        private static readonly HashSet<string> AllowedIdentifiers = new HashSet<string>(StringComparer.Ordinal)
        {
            // 内置函数
            "Abs", "Min", "Max", "Sum", "DChange", "Str", "Int", "Float",
            "Round", "Ceil", "float", "Len", "Avg", "MaxAbs", "MinAbs", "Mean", "Var", "Std",
            "ETInt", "int", "ETHex", "Clamp", "In", "NotIn",
            // AUTOSAR 枚举
            "AUTOSAR_NO_INIT_VALUE", "AUTOSAR_NEED_INIT_VALUE", "AUTOSAR_ALL_APPLICATION_DATA",
            "AUTOSAR_DIDS_AND_RIDS", "AUTOSAR_DIAGNOSIS_DATA", "AUTOSAR_POST_BUILD",
            "AUTOSAR_AUTOSAR_DEFAULT",
            "AUTOSAR_MONITOR", "AUTOSAR_STATUS", "AUTOSAR_SHORT_TERM_ADJUSTMENT",
            "AUTOSAR_LONG_TERM_ADJUSTMENT", "AUTOSAR_CURVE", "AUTOSAR_MAP", "AUTOSAR_CUBOID",
            "AUTOSAR_CUBE_4", "AUTOSAR_CUBE_5", "AUTOSAR_VAL_BLK", "AUTOSAR_ASCII",
            "AUTOSAR_VAL_PAF", "AUTOSAR_VAL_FORMULA", "AUTOSAR_COMPU_TAB", "AUTOSAR_OTHER",
            "AUTOSAR_PHYS", "AUTOSAR_INTERN", "AUTOSAR_INTERN_PHYS", "AUTOSAR_STRING",
            "AUTOSAR_RAW_DATA", "AUTOSAR_LINEAR", "AUTOSAR_SCALE_LINEAR_OFFSET",
            "AUTOSAR_TAB_INTP", "AUTOSAR_TAB_NOINTP", "AUTOSAR_NA"
        };

        /// <summary>
        /// 解析主运算对象 primary
        /// </summary>
        private void ParsePrimary()
        {
            // The reset means that only a primary which is itself a $ variable marks the following
            // subscript for the array check.
            _lastVariableName = null;
            switch (_currentToken.Type)
            {
                case TokenType.Identifier:
                    string ident = _currentToken.Value;
                    // The lookup is case-sensitive: "Abs" passes and "abs" is reported. Lowercase
                    // "true" reaches this point as an Identifier, because the lexer matches
                    // keywords case-sensitively, so it is reported here too.
                    if (!AllowedIdentifiers.Contains(ident))
                    {
                        _errors.Add(string.Format(Resources.ExprIdentifierNotAllowed, ident));
                    }
                    Eat(TokenType.Identifier);
                    break;
                case TokenType.Variable: // $ 变量
                    string varName = _currentToken.Value;
                    if (!_variableMap.TryGetValue(varName, out var varInfo2))
                    {
                        _errors.Add(string.Format(Resources.ExprVariableNotDefinedParser, varName));
                    }
                    else
                    {
                        // A defined variable must have a numeric or array data type, compared
                        // case-insensitively; for example, a variable of type string is reported
                        // with ExprVariableNotNumeric.
                        if (!NumericTypes.Contains(varInfo2.DataType) && !ArrayDataTypes.Contains(varInfo2.DataType))
                        {
                            _errors.Add(string.Format(Resources.ExprVariableNotNumeric, varName, varInfo2.DataType));
                        }
                    }
                    // The name is recorded even for an undefined variable. ParsePostfix's
                    // subscript check then finds no map entry and adds no second error.
                    _lastVariableName = varName;
                    Eat(TokenType.Variable);
                    break;
                case TokenType.Integer:
                case TokenType.Float:
                // Literals need no semantic check; a String token's value still includes its
                // quotes.
                case TokenType.String:
                case TokenType.True:
                case TokenType.False:
                case TokenType.None:
                    Eat(_currentToken.Type);
                    break;
                case TokenType.LeftParen: // 括号表达式
                    Eat(TokenType.LeftParen);
                    // Accepts "()", "(a)", "(a, b)" and "(a,)", because a comma directly followed
                    // by ')' ends the loop.
                    if (_currentToken.Type != TokenType.RightParen)
                    {
                        ParseExpression();
                        if (_currentToken.Type == TokenType.Comma)
                        {
                            while (_currentToken.Type == TokenType.Comma)
                            {
                                Eat(TokenType.Comma);
                                if (_currentToken.Type == TokenType.RightParen) break;
                                ParseExpression();
                            }
                        }
                    }
                    Eat(TokenType.RightParen);
                    break;
                case TokenType.LeftBracket: // 列表字面量
                    Eat(TokenType.LeftBracket);
                    // List literals follow the same rule, so "[]", "[1]" and "[1, 2,]" are all
                    // accepted.
                    if (_currentToken.Type != TokenType.RightBracket)
                    {
                        ParseExpression();
                        while (_currentToken.Type == TokenType.Comma)
                        {
                            Eat(TokenType.Comma);
                            if (_currentToken.Type == TokenType.RightBracket) break;
                            ParseExpression();
                        }
                    }
                    Eat(TokenType.RightBracket);
                    break;
                default:
                    // Any other token cannot start an operand, for example ')', an operator, or
                    // the EOF reached in "1 +".
                    throw new SyntaxErrorException(
                        string.Format(Resources.ExprUnexpectedToken, _currentToken.Type, _currentToken.Value),
                        _currentToken.Position
                    );
            }
        }

        /// <summary>
        /// 解析参数
        /// </summary>
        private void ParseArgList()
        {
            // Unlike parenthesized and list forms, a comma here must be followed by another
            // expression.
            ParseExpression();
            while (_currentToken.Type == TokenType.Comma)
            {
                Eat(TokenType.Comma);
                ParseExpression();
            }
        }

        /// <summary>
        /// 解析解析下标表达式，支持切片 [start:end:step]
        /// </summary>
        private void ParseSubscript()
        {
            // The start expression is required. "[1:]", "[1:2]", "[1::2]" and "[1:2:3]" parse,
            // while "[:3]" throws when ParsePrimary meets the Colon.
            ParseExpression(); // start or value
            if (_currentToken.Type == TokenType.Colon)
            {
                Eat(TokenType.Colon);
                // The stop expression is skipped when the next token is ']' or a second ':'.
                if (_currentToken.Type != TokenType.RightBracket && _currentToken.Type != TokenType.Colon)
                {
                    ParseExpression();
                }
                if (_currentToken.Type == TokenType.Colon)
                {
                    Eat(TokenType.Colon);
                    if (_currentToken.Type != TokenType.RightBracket)
                    {
                        ParseExpression();
                    }
                }
            }
        }
    }
}
