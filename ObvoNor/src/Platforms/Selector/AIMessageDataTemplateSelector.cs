/*
 * Chooses a WPF data template for each item. An AIMessageModel is matched by its Type against
 * constants in StaticDatas, and each match returns one of five template properties. Items that are
 * not messages, and messages with an unmatched Type, go to the base selector.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using ObvoNor.Modules.Platforms.Models;

namespace ObvoNor.Modules.Platforms.Selector
{
    public class AIMessageDataTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// Stays null until it is assigned, and a null template is returned unchanged for its
        /// message type.
        /// </summary>
        private System.Windows.DataTemplate _interactiveDataTemplate;
        public DataTemplate InteractiveDataTemplate
        {
            get { return _interactiveDataTemplate; }
            set { _interactiveDataTemplate = value; }
        }

        private System.Windows.DataTemplate _testStepsDataTemplate;
        public DataTemplate TestStepsDataTemplate
        {
            get { return _testStepsDataTemplate; }
            set { _testStepsDataTemplate = value; }
        }

        private System.Windows.DataTemplate _inputDataTemplate;
        public DataTemplate InputDataTemplate
        {
            get { return _inputDataTemplate; }
            set { _inputDataTemplate = value; }
        }

        private System.Windows.DataTemplate _errorDataTemplate;
        public DataTemplate ErrorDataTemplate
        {
            get { return _errorDataTemplate; }
            set { _errorDataTemplate = value; }
        }

        private System.Windows.DataTemplate _streamDataTemplate;
        public DataTemplate StreamDataTemplate
        {
            get { return _streamDataTemplate; }
            set { _streamDataTemplate = value; }
        }

        /// <summary>
        /// WPF calls this for each item; a null item fails the type test and reaches the fallback.
        /// </summary>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item is AIMessageModel message)
            {
                // Case labels must be compile-time constants, so these StaticDatas members are
                // constants and no two of them may be equal.
                switch (message.Type)
                {
                    case StaticDatas.DataTypeAskInteractive:
                        return InteractiveDataTemplate;
                    case StaticDatas.DataTypeAskTestSteps:
                        return TestStepsDataTemplate;
                    case StaticDatas.DataTypeInput:
                        return InputDataTemplate;
                    case StaticDatas.DataTypeError:
                        return ErrorDataTemplate;
                    case StaticDatas.DataTypeStream:
                        return StreamDataTemplate;
                }
            }

            // The base DataTemplateSelector returns null here.
            return base.SelectTemplate(item, container);
        }
    }
}
