/*
 * Hosts another program's main window inside a WinForms panel. The constructor starts the process,
 * waits until it is input-idle plus five more seconds, and takes its main window handle. It then
 * makes that window a child of the panel, sets its style to visible only and sizes it to the
 * panel. A background thread polls the window title every 200 ms and raises ProcessNameChanged
 * when the title changes, and Exited passes on the process's own exit event. Resizing keeps the
 * hosted window filling the panel, and Close or destroying the panel's handle posts WM_CLOSE to
 * it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Common.Logging;

using Catel;

namespace Torlenex.Projects.WawiStarter.Controls;

/// <summary>
/// Fernsteuerung des Fensters über Win32
/// </summary>
public class WfAppContainer : Panel
{
    private const int SWP_NOOWNERZORDER = 512;
    private const int SWP_NOREDRAW = 8;
    private const int SWP_NOZORDER = 4;
    private const int SWP_SHOWWINDOW = 64;
    private const int WS_EX_MDICHILD = 64;
    private const int SWP_FRAMECHANGED = 32;
    private const int SWP_NOACTIVATE = 16;
    private const int SWP_ASYNCWINDOWPOS = 16384;
    private const int SWP_NOMOVE = 2;
    private const int SWP_NOSIZE = 1;
    private const int GWL_STYLE = -16;
    private const int WS_VISIBLE = 268435456;
    private const int WM_CLOSE = 16;
    private const int WS_CHILD = 1073741824;
    private readonly Thread _nameCheckingThread;
    /// <summary>
    /// Handle of the hosted main window. Zero means no window was found or it has already been told
    /// to close, and OnResize and Close skip it then.
    /// </summary>
    private nint _appWin;
    private bool _created;
    /// <summary>
    /// Last window title seen, compared with each new title by the polling thread.
    /// </summary>
    private string? _processName;
    private IContainer? components;

    [DllImport("user32.dll", EntryPoint = "GetWindowThreadProcessId", ExactSpelling = true, CharSet = CharSet.Unicode, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    private static extern long GetWindowThreadProcessId(long hWnd, long lpdwProcessId);
    [DllImport("user32.dll", EntryPoint = "FindWindow", SetLastError = true)]
    private static extern nint FindWindow(string lpClassName, string lpWindowName);
    [DllImport("user32.dll", EntryPoint = "SetParent", SetLastError = true)]
    private static extern long SetParent(nint hWndChild, nint hWndNewParent);
    [DllImport("user32.dll", EntryPoint = "GetWindowLongA", SetLastError = true)]
    private static extern WindowStyles GetWindowLong(nint hwnd, int nIndex);

    [DllImport("user32.dll", EntryPoint = "SetWindowLongA", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    private static extern long SetWindowLong(nint hwnd,int nIndex,WindowStyles dwNewLong);

    [DllImport("user32.dll", EntryPoint = "SetWindowPos", SetLastError = true)]
    private static extern long SetWindowPos(nint hwnd, long hWndInsertAfter, long x, long y, long cx, long cy, long wFlags);


    [DllImport("user32.dll", EntryPoint = "MoveWindow", SetLastError = true)]
    private static extern bool MoveWindow(nint hwnd, int x, int y, int cx, int cy, bool repaint);

    [DllImport("user32.dll", EntryPoint = "PostMessageA", SetLastError = true)]
    private static extern bool PostMessage(nint hwnd, uint Msg, long wParam, long lParam);

    /// <summary>
    ///     The process name changed.
    /// </summary>
    public event EventHandler? ProcessNameChanged;
    public event EventHandler? Exited;

    /// <summary>
    /// Everything here runs on the caller's thread, which blocks for the idle wait plus five
    /// seconds. Any exception in the start block is only logged, and the Win32 calls below still
    /// run with whatever handle was obtained, which is zero if none was.
    /// </summary>
    public WfAppContainer(ProcessStartInfo info)
    {
        InitializeComponent();
        StartInfo = info;
        _appWin = IntPtr.Zero;
        ExecProcess = null;
        try
        {
            ExecProcess = Process.Start(StartInfo);
            if (ExecProcess == null)
            {
                throw new InvalidOperationException("Ohne Prozess kann es nicht weiter gehen");
            }

            // Process.Exited fires only when EnableRaisingEvents is set; ExecProcess_Exited then
            // passes it on as Exited.
            ExecProcess.EnableRaisingEvents = true;
            ExecProcess.Exited += this.ExecProcess_Exited;
            // Putting the process in the container ties its disposal to Dispose(bool).
            components!.Add(ExecProcess);
            ExecProcess.WaitForInputIdle();
            // MainWindowHandle stays zero until the program has a main window, so the extra wait
            // gives it time to create one.
            ThreadHelper.Sleep(5000);
            _appWin = ExecProcess.MainWindowHandle;
            _processName = GetProcessName();
            ProcessNameChanged?.Invoke(this, EventArgs.Empty);

        }
        catch (Exception ex)
        {
            Logger.ErrorFormat(System.Globalization.CultureInfo.CurrentCulture, "Fehler beim Start des Prozesses für das Fenster. Message: {0}", ex, ex.Flatten());
        }

        // Reading Handle forces the panel's own window to exist, and SetParent makes the external
        // window its child, so it is drawn and clipped inside the panel.
        SetParent(_appWin, Handle);
        var wstyle = GetWindowLong(_appWin, GWL_STYLE);
        wstyle = WindowStyles.WS_VISIBLE;
        try
        {
            // The new style is exactly WS_VISIBLE, so the caption, border and sizing-frame bits of
            // the hosted window are cleared and it shows without its own frame.
            SetWindowLong(_appWin, GWL_STYLE, wstyle);
            Marshal.GetLastWin32Error();
        }
        catch (Exception)
        {
        }
        // Coordinates are now relative to the panel, so the window covers the panel at its current
        // size.
        MoveWindow(_appWin, 0, 0, Width, Height, true);

        // A background thread does not keep the application alive once the foreground threads end.
        _nameCheckingThread = new Thread(CheckProcessName);
        _nameCheckingThread.Name = "ThreadNameChecker";
        _nameCheckingThread.IsBackground = true;
        _nameCheckingThread.Start();
        _processName = GetProcessName();
    }

    private static ILog Logger => LogManager.GetLogger(typeof(WfAppContainer));
    /// <summary>
    ///     Gets the exec process.
    /// </summary>
    /// <value>
    ///     The exec process.
    /// </value>
    protected Process? ExecProcess { get; }

    /// <summary>
    /// The process start info.
    /// </summary>
    /// <value>
    ///     The start info.
    /// </value>
    public ProcessStartInfo StartInfo { get; }


    /// <summary>
    /// Returns the main window title, not the executable name. Refresh drops the cached process
    /// data so that a changed title is seen, and an empty string is returned when there is no
    /// process or it has ended.
    /// </summary>
    public string GetProcessName()
    {
        
        if (ExecProcess != null && !ExecProcess.HasExited)
        {
            ExecProcess.Refresh();
            return ExecProcess.MainWindowTitle;
        }

        return string.Empty;
    }

    /// <summary>
    /// Process raises Exited on a thread-pool thread when no SynchronizingObject is set, and the
    /// process itself is passed on as the sender.
    /// </summary>
    private void ExecProcess_Exited(object sender, EventArgs e)
    {
        Exited?.Invoke(sender, e);
    }

    private void CheckProcessName()
    {
        Thread.Sleep(2000); // Nicht sofort nach dem Start des Winsdows beim start ermitteln, erst mal was tun lassen!
        // This and every later event are raised on this background thread, so handlers that touch
        // controls must marshal to the UI thread.
        ProcessNameChanged?.Invoke(this, EventArgs.Empty);
        // Any exception from the process calls ends polling silently.
        try
        {
            while (ExecProcess != null && !ExecProcess.HasExited)
            {
                var name = GetProcessName();
                // Titles are compared by value. If the title goes from A to B between two polls,
                // one event is raised; two changes within 200 ms can show up as a single change.
                if (name != _processName)
                {
                    _processName = name;
                    ProcessNameChanged?.Invoke(this, EventArgs.Empty);
                }

                Thread.Sleep(200);
            }
        }
        catch (Exception)
        {
        }
    }

    protected override void OnSizeChanged(EventArgs e)
    {
        Invalidate();
        base.OnSizeChanged(e);
    }

    protected override void OnVisibleChanged(EventArgs e)
    {
        if (!_created)
        {
            _created = true;
        }

        base.OnVisibleChanged(e);
    }

    /// <summary>
    /// Asks the program to end in two ways: WM_CLOSE to the embedded window, then CloseMainWindow
    /// on the process if it is still running. The caller blocks for one second when a window handle
    /// is set, and clearing the handle keeps OnResize and OnHandleDestroyed off that window
    /// afterwards.
    /// </summary>
    public void Close()
    {
        if (_appWin != IntPtr.Zero)
        {
            PostMessage(_appWin, WM_CLOSE, 0, 0);
            Thread.Sleep(1000);
            _appWin = IntPtr.Zero;
        }

        try
        {
            if (ExecProcess != null)
            {
                if (ExecProcess.HasExited == false)
                {
                    ExecProcess.CloseMainWindow();
                }
            }
        }
        catch (Exception)
        {
            // Tu nix
        }


    }

    /// <summary>
    /// The hosted window is a child of this panel, so it is sent WM_CLOSE before the panel's window
    /// goes away. The one-second sleep gives it time to handle the message first.
    /// </summary>
    protected override void OnHandleDestroyed(EventArgs e)
    {
        if (_appWin != IntPtr.Zero)
        {
            PostMessage(_appWin, WM_CLOSE, 0, 0);
            Thread.Sleep(1000);
            _appWin = IntPtr.Zero;
        }
        base.OnHandleDestroyed(e);
    }

    protected override void OnResize(EventArgs e)
    {
        if (_appWin != IntPtr.Zero)
        {
            // Always placed at 0,0 with the panel's size; for example, an 800x600 panel gives an
            // 800x600 hosted window.
            MoveWindow(_appWin, 0, 0, Width, Height, true);
        }

        base.OnResize(e);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            // This disposes the Process object added in the constructor, which frees its resources
            // but does not end the program.
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new Container();
    }

}

/// <summary>
/// List of Windowstyles 
/// </summary>
[Flags]
public enum WindowStyles : long
{
    WS_OVERLAPPED = 0x0L,
    WS_POPUP = 0x80000000L,
    WS_CHILD = 0x40000000L,
    WS_MINIMIZE = 0x20000000L,
    WS_VISIBLE = 0x10000000L,
    WS_DISABLED = 0x8000000L,
    WS_CLIPSIBLINGS = 0x4000000L,
    WS_CLIPCHILDREN = 0x2000000L,
    WS_MAXIMIZE = 0x1000000L,
    /// <summary>
    /// Combined value 0xC00000, the title bar bits that make up a caption.
    /// </summary>
    WS_CAPTION = WS_BORDER | WS_DLGFRAME,  
    WS_BORDER = 0x800000L,
    WS_DLGFRAME = 0x400000L,
    WS_VSCROLL = 0x200000L,
    WS_HSCROLL = 0x100000L,
    WS_SYSMENU = 0x80000L,
    WS_THICKFRAME = 0x40000L,
    WS_GROUP = 0x20000L,
    WS_TABSTOP = 0x10000L,
    /// <summary>
    /// Win32 gives the minimize and maximize box bits the same values as WS_GROUP and WS_TABSTOP,
    /// so these pairs cannot be told apart in a combined value.
    /// </summary>
    WS_MINIMIZEBOX = 0x20000L,
    WS_MAXIMIZEBOX = 0x10000L,
    WS_TILED = WS_OVERLAPPED,
    WS_ICONIC = WS_MINIMIZE,
    WS_SIZEBOX = WS_THICKFRAME,
    WS_TILEDWINDOW = WS_OVERLAPPEDWINDOW,
    /// <summary>
    /// 0x0 | 0xC00000 | 0x80000 | 0x40000 | 0x20000 | 0x10000 = 0xCF0000.
    /// </summary>
    WS_OVERLAPPEDWINDOW = (WS_OVERLAPPED | WS_CAPTION | WS_SYSMENU | WS_THICKFRAME | WS_MINIMIZEBOX | WS_MAXIMIZEBOX),
    WS_POPUPWINDOW = (WS_POPUP | WS_BORDER | WS_SYSMENU),
    WS_CHILDWINDOW = (WS_CHILD),

    //Extended Window Styles
    WS_EX_DLGMODALFRAME = 0x0001L,
    /// <summary>
    /// Extended styles belong to the extended style index, not GWL_STYLE. Several of them share
    /// values with the entries above; for example, WS_EX_CONTROLPARENT and WS_MAXIMIZEBOX are both
    /// 0x10000.
    /// </summary>
    WS_EX_NOPARENTNOTIFY = 0x0004L,
    WS_EX_TOPMOST = 0x0008L,
    WS_EX_ACCEPTFILES = 0x0010L,
    WS_EX_TRANSPARENT = 0x0020L,
    WS_EX_MDICHILD = 0x0040L,
    WS_EX_TOOLWINDOW = 0x0080L,
    WS_EX_WINDOWEDGE = 0x0100L,
    WS_EX_CLIENTEDGE = 0x0200L,
    WS_EX_CONTEXTHELP = 0x0400L,
    WS_EX_RIGHT = 0x1000L,
    WS_EX_LEFT = 0x0000L,
    WS_EX_RTLREADING = 0x2000L,
    WS_EX_LTRREADING = 0x0000L,
    WS_EX_LEFTSCROLLBAR = 0x4000L,
    WS_EX_RIGHTSCROLLBAR = 0x0000L,
    WS_EX_CONTROLPARENT = 0x10000L,
    WS_EX_STATICEDGE = 0x20000L,
    WS_EX_APPWINDOW = 0x40000L,
    WS_EX_OVERLAPPEDWINDOW = (WS_EX_WINDOWEDGE | WS_EX_CLIENTEDGE),
    WS_EX_PALETTEWINDOW = (WS_EX_WINDOWEDGE | WS_EX_TOOLWINDOW | WS_EX_TOPMOST),
    WS_EX_LAYERED = 0x00080000,
    WS_EX_NOINHERITLAYOUT = 0x00100000L, // Disable inheritence of mirroring by children
    WS_EX_LAYOUTRTL = 0x00400000L, // Right to left mirroring
    WS_EX_COMPOSITED = 0x02000000L,
    WS_EX_NOACTIVATE = 0x08000000L,
}
