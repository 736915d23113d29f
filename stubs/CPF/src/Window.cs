// Stand-in for the CPF UI framework (not served): a top-level window's state (title, visibility, taskbar, closing).
using System;
using System.Threading;

namespace CPF.Controls
{
    public class Window
    {
        private readonly ManualResetEventSlim closed = new ManualResetEventSlim(false);

        public string Title { get; set; }

        public bool ShowInTaskbar { get; set; } = true;

        /// <summary>Raised by Show, before it returns.</summary>
        public event EventHandler Loaded;

        public event EventHandler Closed;

        public void Show()
        {
            closed.Reset();
            Loaded?.Invoke(this, EventArgs.Empty);
        }

        public void Close()
        {
            closed.Set();
            Closed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Blocks until Close.</summary>
        public void WaitClosed()
        {
            closed.Wait();
        }
    }
}
