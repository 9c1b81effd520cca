// Small working replacement for Catel.MVVM, written from the callers: message boxes, a busy
// indicator and starting processes, on WPF.
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Catel.Dispatching;

namespace Catel.Services
{
    public enum MessageResult
    {
        None,
        OK,
        Cancel,
        Yes,
        No
    }

    /// <summary>
    /// Only OK and YesNo exist in this stub; Catel's MessageButton also offers OKCancel and
    /// YesNoCancel.
    /// </summary>
    public enum MessageButton
    {
        OK,
        YesNo
    }

    public enum MessageImage
    {
        None,
        Information,
        Question,
        Warning,
        Error
    }

    public interface IMessageService
    {
        Task<MessageResult> ShowAsync(string message, string caption = "", MessageButton button = MessageButton.OK, MessageImage icon = MessageImage.None);

        Task<MessageResult> ShowErrorAsync(string message, string caption = "");

        Task<MessageResult> ShowErrorAsync(Exception exception);

        Task<MessageResult> ShowWarningAsync(string message, string caption = "");

        Task<MessageResult> ShowInformationAsync(string message, string caption = "");
    }

    /// <summary>Shows the texts in a WPF message box on the UI thread.</summary>
    public class MessageService : IMessageService
    {
        public Task<MessageResult> ShowAsync(string message, string caption = "", MessageButton button = MessageButton.OK, MessageImage icon = MessageImage.None)
        {
            var result = MessageResult.None;
            DispatcherHelper.Invoke(() =>
            {
                var boxResult = MessageBox.Show(message ?? string.Empty, caption ?? string.Empty, (MessageBoxButton)Enum.Parse(typeof(MessageBoxButton), button.ToString()), ToImage(icon));
                result = ToResult(boxResult);
            });

            return Task.FromResult(result);
        }

        public Task<MessageResult> ShowErrorAsync(string message, string caption = "") => ShowAsync(message, caption, MessageButton.OK, MessageImage.Error);

        public Task<MessageResult> ShowErrorAsync(Exception exception) => ShowErrorAsync(exception?.Message, string.Empty);

        public Task<MessageResult> ShowWarningAsync(string message, string caption = "") => ShowAsync(message, caption, MessageButton.OK, MessageImage.Warning);

        public Task<MessageResult> ShowInformationAsync(string message, string caption = "") => ShowAsync(message, caption, MessageButton.OK, MessageImage.Information);

        private static MessageBoxImage ToImage(MessageImage image)
        {
            switch (image)
            {
                case MessageImage.Information:
                    return MessageBoxImage.Information;
                case MessageImage.Question:
                    return MessageBoxImage.Question;
                case MessageImage.Warning:
                    return MessageBoxImage.Warning;
                case MessageImage.Error:
                    return MessageBoxImage.Error;
                default:
                    return MessageBoxImage.None;
            }
        }

        private static MessageResult ToResult(MessageBoxResult result)
        {
            switch (result)
            {
                case MessageBoxResult.OK:
                    return MessageResult.OK;
                case MessageBoxResult.Cancel:
                    return MessageResult.Cancel;
                case MessageBoxResult.Yes:
                    return MessageResult.Yes;
                case MessageBoxResult.No:
                    return MessageResult.No;
                default:
                    return MessageResult.None;
            }
        }
    }

    public interface IPleaseWaitService
    {
        void Show(string status = "");

        void Hide();
    }

    /// <summary>Shows the wait cursor while work runs; Show and Hide are counted.</summary>
    public class PleaseWaitService : IPleaseWaitService
    {
        private int _showCount;

        public void Show(string status = "")
        {
            _showCount++;
            DispatcherHelper.TryInvoke(() => Mouse.OverrideCursor = Cursors.Wait);
        }

        public void Hide()
        {
            if (_showCount > 0)
            {
                _showCount--;
            }

            if (_showCount == 0)
            {
                DispatcherHelper.TryInvoke(() => Mouse.OverrideCursor = null);
            }
        }
    }

    public interface IProcessService
    {
        void StartProcess(string fileName, string arguments = "", Action<int> processCompletedCallback = null);
    }

    public class ProcessService : IProcessService
    {
        public void StartProcess(string fileName, string arguments = "", Action<int> processCompletedCallback = null)
        {
            Argument.IsNotNullOrWhitespace("fileName", fileName);
            var process = Process.Start(new ProcessStartInfo(fileName, arguments ?? string.Empty) { UseShellExecute = true });
            if (process != null && processCompletedCallback != null)
            {
                process.EnableRaisingEvents = true;
                process.Exited += (sender, e) => processCompletedCallback(process.ExitCode);
            }
        }
    }
}
