/*
 * Defines an awaitable dialog contract whose outcomes are reported as WPF MessageBoxResult values.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;

namespace Solbevex.Application.Main.Framework.Dialog
{
    public interface IDialogPage
    {
        Task<MessageBoxResult> ShowDialogAsync();
        /// <summary>
        /// Overload that also accepts a settings dictionary keyed by string.
        /// </summary>
        Task<MessageBoxResult> ShowDialogAsync(IDictionary<string, object> settings);
        Task CloseDialogAsync();

        MessageBoxResult DialogResult { get; }
    }

}
