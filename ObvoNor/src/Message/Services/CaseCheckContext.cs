/*
 * Bundles what a step check needs into one object for the CaseCheckHelper methods: the step, its
 * position as a list of indexes, the source file, the known method and variable names, the signal
 * and method-declaration lookups, and the message list that findings are appended to.
 */
using System.Collections.Generic;
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Modules.Message.Models;

namespace ObvoNor.Modules.Message.Services
{
    internal sealed class CaseCheckContext
    {
        public CaseCheckContext(
            StepTreeItem step,
            List<int> indexs,
            string sourceFile,
            HashSet<string> methods,
            HashSet<string> variables,
            Dictionary<string, string> signals,
            Dictionary<string, MethodInfo> methodDeclarations,
            List<MessageItem> messages)
        {
            Step = step;
            // Stored by reference, not copied, so later changes to the caller's list show through
            // here; AddMessage copies it into each message, so messages already added keep the
            // position they had.
            Indexs = indexs;
            SourceFile = sourceFile;
            Methods = methods;
            Variables = variables;
            Signals = signals;
            MethodDeclarations = methodDeclarations;
            Messages = messages;
        }

        public StepTreeItem Step { get; }

        public List<int> Indexs { get; }

        public string SourceFile { get; }

        public HashSet<string> Methods { get; }

        public HashSet<string> Variables { get; }

        public Dictionary<string, string> Signals { get; }

        public Dictionary<string, MethodInfo> MethodDeclarations { get; }

        public List<MessageItem> Messages { get; }
    }
}
