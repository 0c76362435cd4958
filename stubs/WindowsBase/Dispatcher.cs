// Stand-in for WPF's System.Windows.Threading.Dispatcher (assembly WindowsBase) under Mono, whose
// own InvokeAsync throws NotImplementedException. InvokeAsync posts the action to the Windows Forms
// message loop of the thread that took CurrentDispatcher.
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace System.Windows.Threading
{
    public sealed class Dispatcher
    {
        [ThreadStatic]
        private static Dispatcher current;

        // A window of the creating thread: Mono's WindowsFormsSynchronizationContext posts to the
        // first thread that used it, whatever thread takes it later.
        private readonly Control window = new Control();

        private Dispatcher()
        {
            IntPtr handle = window.Handle;
        }

        public static Dispatcher CurrentDispatcher
        {
            get { return current ?? (current = new Dispatcher()); }
        }

        public DispatcherOperation InvokeAsync(Action callback)
        {
            DispatcherOperation operation = new DispatcherOperation();
            window.BeginInvoke((Action)(() =>
            {
                try
                {
                    callback();
                }
                finally
                {
                    operation.done.TrySetResult(null);
                }
            }));
            return operation;
        }
    }

    public sealed class DispatcherOperation
    {
        internal readonly TaskCompletionSource<object> done = new TaskCompletionSource<object>();

        public TaskAwaiter GetAwaiter()
        {
            return ((Task)done.Task).GetAwaiter();
        }
    }
}
