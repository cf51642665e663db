/*
 * Attached properties that render a TextBlock's text with every case-insensitive occurrence of a
 * keyword shown as bold red text on yellow. Setting either the text or the keyword calls the same
 * rebuild, which clears the inlines and recreates them from the current pair of values, so the two
 * can be set in any order.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

namespace ObvoNor.Framework.Controls
{
    public static class TextHighlightHelper
    {
        public static readonly DependencyProperty HighlightTextProperty =
            DependencyProperty.RegisterAttached("HighlightText", typeof(string), typeof(TextHighlightHelper), new PropertyMetadata(null, OnHighlightTextChanged));

        // 搜索关键词属性
        public static readonly DependencyProperty HighlightKeywordProperty =
            DependencyProperty.RegisterAttached("HighlightKeyword", typeof(string), typeof(TextHighlightHelper), new PropertyMetadata(string.Empty, OnHighlightKeywordChanged));


        public static void SetHighlightText(DependencyObject obj, string value)
        {
            obj.SetValue(HighlightTextProperty, value);
        }


        public static void SetHighlightKeyword(DependencyObject obj, string value)
        {
            obj.SetValue(HighlightKeywordProperty, value);
        }



        private static void OnHighlightTextChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            OnHighlightTextChanged(sender);
        }


        private static void OnHighlightKeywordChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            OnHighlightTextChanged(sender);
        }


        private static void OnHighlightTextChanged(DependencyObject sender)
        {
            if (sender is not TextBlock textBlock)
            {
                return;
            }

            var text = GetHighlightText(textBlock);
            // The keyword is trimmed, so a keyword made only of spaces counts as empty and the
            // text is shown unhighlighted.
            var keyword = GetHighlightKeyword(textBlock)?.Trim() ?? string.Empty;
            textBlock.Inlines.Clear();

            if (string.IsNullOrEmpty(text))
            {
                textBlock.Text = string.Empty;
                return;
            }

            // An empty keyword must stop here: IndexOf would find it at startIndex every time, and
            // the loop below would never advance.
            if (string.IsNullOrEmpty(keyword))
            {
                textBlock.Text = text;
                return;
            }

            // Scans left to right, copying matched text from the original so its casing is kept.
            // For text "Hello hello" and keyword "ell" the inlines are "H", highlighted "ell", "o
            // h", highlighted "ell", then "o".
            var startIndex = 0;
            var lowerText = text.ToLower();
            var lowerKeyword = keyword.ToLower();

            while (true)
            {
                // IndexOf compares ordinally here, so a match always spans exactly keyword.Length
                // characters.
                var index = lowerText.IndexOf(lowerKeyword, startIndex, StringComparison.Ordinal);
                if (index == -1)
                {
                    // When the last match ends the text, Substring(startIndex) is empty and an
                    // empty run is added.
                    textBlock.Inlines.Add(text.Substring(startIndex));
                    break;
                }

                // 添加前面未高亮的部分
                if (index > startIndex)
                {
                    textBlock.Inlines.Add(text.Substring(startIndex, index - startIndex));
                }

                // 添加高亮部分
                var highlightRun = new Run(text.Substring(index, keyword.Length))
                {
                    Foreground = Brushes.Red,   // 字体颜色改为红色
                    Background = Brushes.Yellow, // 背景设为黄色
                    FontWeight = FontWeights.Bold // 加粗高亮部分
                };
                textBlock.Inlines.Add(highlightRun);

                // Matches never overlap, because the search resumes after the whole match.
                startIndex = index + keyword.Length;
            }
        }


        public static string GetHighlightKeyword(DependencyObject obj)
        {
            return (string)obj.GetValue(HighlightKeywordProperty);
        }


        public static string GetHighlightText(DependencyObject obj)
        {
            return (string)obj.GetValue(HighlightTextProperty);
        }
    }
}
