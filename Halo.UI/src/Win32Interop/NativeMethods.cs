namespace Win32Interop
{
    using CxOctihA;
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Text;
    using System.Globalization;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    internal static class NativeMethods
    {
        public const int SysCommandPopup = 0x1000;
        public const int ScRestore = 0xf120;
        public const int ScMove = 0xf010;
        public const int ScSize = 0xf000;
        public const int ScMinimize = 0xf020;
        public const int ScMaximize = 0xf030;
        public const int ScClose = 0xf060;
        public const int WmSysCommand = 0x112;
        public const int WmCommand = 0x111;
        public const int SwHide = 0;
        public const int SwShowNormal = 1;
        public const int SwShowMinimized = 2;
        public const int SwShowMaximized = 3;
        public const int SwShowNoActivate = 4;
        public const int SwShow = 5;
        public const int WmNcCalcSize = 0x83;
        public const int WmWindowPosChanging = 70;
        public const int WmPaint = 15;
        public const int WmCreate = 1;
        public const int WmNcCreate = 0x81;
        public const int WmNcPaint = 0x85;
        public const int WmPrint = 0x317;
        public const int WmDestroy = 2;
        public const int WmShowWindow = 0x18;
        public const int WmUnknown482 = 0x1e2;
        public const int WmNull = 0;
        public const int ValueFour = 4;
        /// <summary>
        /// Negative offsets select fixed window data slots in GetWindowLong and SetWindowLong,
        /// while zero and positive values index extra per-window bytes.
        /// </summary>
        public const int GwlWndProc = -4;
        public const int WsExLayered = 0x80000;
        public const int WsThickFrame = 0x40000;
        public const int WsMaximizeBox = 0x10000;
        public const int WsMinimizeBox = 0x20000;
        /// <summary>
        /// Has the same value as WsMinimizeBox, so either name tests or sets the same style bit.
        /// </summary>
        public const int WsMinimizeBoxAlt = 0x20000;
        public const int GcwAtom = -32;
        public const int GwlExStyle = -20;
        public const int GclCbWndExtra = -18;
        public const int GclHbrBackground = -10;
        public const int GwlId = -12;
        public const int GclHIcon = -14;
        public const int GwlStyle = -16;
        public const int GwlHwndParent = -8;
        public const int GclStyle = -26;
        public const int GclWndProc = -24;
        /// <summary>
        /// Sending this with a zero wParam suspends repainting until it is sent again with a
        /// nonzero value. Without the second send the control stays unpainted.
        /// </summary>
        public const int WmSetRedraw = 11;
        public const int WmUser = 0x400;
        public const int EmGetEventMask = 0x43b;
        public const int EmSetEventMask = 0x445;
        public const int ValueFive = 5;
        public const int WmHScroll = 0x114;
        public const int WmVScroll = 0x115;

        [DllImport("user32.dll", EntryPoint="SetWindowLong", CharSet=CharSet.Auto)]
        public static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);
        [DllImport("user32.dll", EntryPoint="GetWindowLong", CharSet=CharSet.Auto)]
        public static extern int GetWindowLong(IntPtr hWnd, int nIndex);
        [DllImport("user32", EntryPoint="GetSystemMenu")]
        public static extern IntPtr GetSystemMenu(IntPtr hWnd, int bRevert);
        [DllImport("user32", EntryPoint="TrackPopupMenu")]
        public static extern int TrackPopupMenu(int hMenu, int uFlags, int x, int y, int nReserved, IntPtr hWnd, int prcRect);
        [DllImport("user32", EntryPoint="SendMessage")]
        public static extern int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);
        [DllImport("user32", EntryPoint="ReleaseCapture")]
        public static extern int ReleaseCapture();
        [DllImport("gdi32.dll", EntryPoint="CreateRoundRectRgn")]
        public static extern int CreateRoundRectRgn(int x1, int y1, int x2, int y2, int w, int h);
        [DllImport("user32.dll", EntryPoint="SetWindowRgn")]
        public static extern int SetWindowRgn(IntPtr hWnd, int hRgn, bool bRedraw);
        [DllImport("user32.dll", EntryPoint="SetClassLong", CharSet=CharSet.Auto)]
        public static extern int SetClassLong(IntPtr hWnd, int nIndex, int dwNewLong);
        [DllImport("user32.dll", EntryPoint="GetClassLong", CharSet=CharSet.Auto)]
        public static extern int GetClassLong(IntPtr hWnd, int nIndex);
        [DllImport("gdi32", EntryPoint="CreatePatternBrush")]
        public static extern int CreatePatternBrush(int hbm);
        [DllImport("user32", EntryPoint="SetMenuInfo")]
        public static extern int SetMenuInfo(IntPtr hMenu, ref MenuInfo menuInfo);
        [DllImport("user32.dll", EntryPoint="ShowWindow", CharSet=CharSet.Auto)]
        public static extern int ShowWindow(IntPtr hWnd, int nCmdShow);
        [DllImport("kernel32.dll", EntryPoint="SetProcessWorkingSetSize")]
        public static extern bool SetProcessWorkingSetSize(IntPtr hProcess, int dwMinimumWorkingSetSize, int dwMaximumWorkingSetSize);
        /// <summary>
        /// These overloads take the window as an int instead of an IntPtr, so they only carry
        /// handles that fit in 32 bits.
        /// </summary>
        [DllImport("user32", EntryPoint="GetClassLong")]
        public static extern int GetClassLong(int hWnd, int nIndex);
        [DllImport("user32", EntryPoint="SetClassLong")]
        public static extern int SetClassLong(int hWnd, int nIndex, int dwNewLong);
        [DllImport("user32.dll", EntryPoint="LockWindowUpdate")]
        public static extern bool LockWindowUpdate(IntPtr hWndLock);
        [DllImport("User32.dll", EntryPoint="GetWindowDC", CharSet=CharSet.Auto)]
        public static extern IntPtr GetWindowDC(IntPtr hWnd);
        [DllImport("User32.dll", EntryPoint="ReleaseDC", CharSet=CharSet.Auto)]
        public static extern IntPtr ReleaseDC(IntPtr hWnd, IntPtr hDC);
        [DllImport("Gdi32.dll", EntryPoint="CreateCompatibleDC", CharSet=CharSet.Auto)]
        public static extern IntPtr CreateCompatibleDC(IntPtr hDC);
        [DllImport("User32.dll", EntryPoint="GetClassName", CharSet=CharSet.Auto)]
        public static extern int GetClassName(IntPtr hWnd, char[] lpClassName, int nMaxCount);
        [DllImport("User32.dll", EntryPoint="GetWindow", CharSet=CharSet.Auto)]
        public static extern IntPtr GetWindow(IntPtr hWnd, int uCmd);
        [DllImport("User32.dll", EntryPoint="IsWindowVisible", CharSet=CharSet.Auto)]
        public static extern bool IsWindowVisible(IntPtr hWnd);
        [DllImport("user32", EntryPoint="GetClientRect", CharSet=CharSet.Auto)]
        public static extern int GetClientRect(IntPtr hWnd, ref Rect lpRect);
        /// <summary>
        /// Shares the native entry point with the Rect overload. The four native ints are read into
        /// the Rectangle fields as X, Y, Width and Height, so the last two hold right and bottom,
        /// not sizes.
        /// </summary>
        [DllImport("user32", EntryPoint="GetClientRect", CharSet=CharSet.Auto)]
        public static extern int GetClientRect(IntPtr hWnd, [In, Out] ref Rectangle lpRect);
        [DllImport("user32", EntryPoint="MoveWindow", CharSet=CharSet.Auto)]
        public static extern bool MoveWindow(IntPtr hWnd, int x, int y, int nWidth, int nHeight, bool bRepaint);
        [DllImport("user32", EntryPoint="UpdateWindow", CharSet=CharSet.Auto)]
        public static extern bool UpdateWindow(IntPtr hWnd);
        [DllImport("user32", EntryPoint="InvalidateRect", CharSet=CharSet.Auto)]
        public static extern bool InvalidateRect(IntPtr hWnd, ref Rectangle lpRect, bool bErase);
        [DllImport("user32", EntryPoint="ValidateRect", CharSet=CharSet.Auto)]
        public static extern bool ValidateRect(IntPtr hWnd, ref Rectangle lpRect);
        /// <summary>
        /// As with GetClientRect, Width and Height here receive the right and bottom screen
        /// coordinates rather than sizes.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="GetWindowRect", CharSet=CharSet.Auto)]
        public static extern bool GetWindowRect(IntPtr hWnd, [In, Out] ref Rectangle lpRect);
        [DllImport("user32.dll", EntryPoint="GetScrollInfo")]
        public static extern bool GetScrollInfo(IntPtr hWnd, int nBar, ref ScrollInfo scrollInfo);
        [DllImport("user32.dll", EntryPoint="SetScrollInfo")]
        public static extern int SetScrollInfo(IntPtr hWnd, int nBar, [In] ref ScrollInfo scrollInfo, bool bRedraw);
        [DllImport("user32.dll", EntryPoint="PostMessage", SetLastError=true)]
        public static extern bool PostMessage(IntPtr hWnd, uint msg, long wParam, int lParam);
        [DllImport("user32.dll", EntryPoint="GetClientRect", ExactSpelling=true, CharSet=CharSet.Auto)]
        public static extern bool GetClientRect(HandleRef hWnd, [In, Out] ref Rect lpRect);
        [DllImport("gdi32.dll", EntryPoint="GetStockObject")]
        public static extern IntPtr GetStockObject(int fnObject);

        /// <summary>
        /// Packs two 16-bit values into one LPARAM, with low in the low word and high in the high word.
        /// The ushort cast stops a negative low from filling the high word with sign bits. For
        /// example low = -1 and high = 2 gives 0xFFFF | 0x20000 = 0x2FFFF.
        /// </summary>
        public static int MakeLParam(short low, short high)
        {
            return ((ushort) low | (high << 16));
        }

        /// <summary>
        /// The field order and sizes must match the native menu record, because the struct is
        /// passed by reference to SetMenuInfo. Size must hold the record's byte size and FieldMask
        /// must select the fields that are read, or the call fails.
        /// </summary>
        public struct MenuInfo
        {
            public int Size;
            public uint FieldMask;
            public int Style;
            public int MaxHeight;
            public int BackBrush;
            public int ContextHelpId;
            public int MenuData;
        }

        /// <summary>
        /// Marshalled directly from the WM_NCCALCSIZE data. The order of Bounds before Position
        /// must not change.
        /// </summary>
        public struct NcCalcSizeParams
        {
            public NativeMethods.Rect Bounds;
            public NativeMethods.WindowPos Position;
        }

        public struct Rect
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }

        /// <summary>
        /// The layout is passed by reference to GetScrollInfo and SetScrollInfo. Size must be set
        /// to the struct's byte size and Mask must name the members to read or write before either
        /// call.
        /// </summary>
        public struct ScrollInfo
        {
            public uint Size;
            public uint Mask;
            public int Min;
            public int Max;
            public uint Page;
            public int Pos;
            public int TrackPos;
        }

        /// <summary>
        /// This is a class with sequential layout rather than a struct, so it is passed by
        /// reference to native code without a ref modifier. The field order must stay as it is.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class SystemTime
        {
            public short Year;
            public short Month;
            public short DayOfWeek;
            public short Day;
            public short Hour;
            public short Minute;
            public short Second;
            public short Milliseconds;

            /// <summary>
            /// Fields appear in day, month, year, hour, minute, second order, with separators from
            /// the encoded pieces. DayOfWeek and Milliseconds are not included. The invariant
            /// culture keeps the digits independent of the user's locale.
            /// </summary>
            public override string ToString()
            {
                string[] parts = new string[13];
                parts[0] = LockManager.DecodeBase64Unicode("WwBTAFkAUwBUAEUATQBUAEkATQBFADoAIAA=");
                parts[1] = this.Day.ToString(CultureInfo.InvariantCulture);
                parts[2] = LockManager.DecodeBase64Unicode("LwA=");
                parts[3] = this.Month.ToString(CultureInfo.InvariantCulture);
                parts[4] = LockManager.DecodeBase64Unicode("LwA=");
                parts[5] = this.Year.ToString(CultureInfo.InvariantCulture);
                parts[6] = LockManager.DecodeBase64Unicode("IAA=");
                parts[7] = this.Hour.ToString(CultureInfo.InvariantCulture);
                parts[8] = LockManager.DecodeBase64Unicode("OgA=");
                parts[9] = this.Minute.ToString(CultureInfo.InvariantCulture);
                parts[10] = LockManager.DecodeBase64Unicode("OgA=");
                parts[11] = this.Second.ToString(CultureInfo.InvariantCulture);
                parts[12] = LockManager.DecodeBase64Unicode("XQA=");
                return string.Concat(parts);
            }
        }

        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto)]
        public class WordBlock
        {
            public short Word1;
            public short Word2;
            public short Word3;
            public short Word4;
            public short Word5;
            public short Word6;
            public short Word7;
            public short Word8;
            public short Word9;
            public short Word10;
            public short Word11;
            public short Word12;
            public short Word13;
            public short Word14;
            public short Word15;
            public short Word16;
        }

        public struct SizeRange
        {
            public uint Size;
            public uint Flags;
            public int Width;
            public int Height;
            public uint Extra;
            public int Offset;
            public int Count;
        }

        public enum PopupMenuFlags
        {
            LeftAlign = 0,
            VerticalCenter = 0x10,
            RightButton = 2,
            CenterAlign = 4,
            Flag1 = 1,
            RightAlign = 8
        }

        public enum TrackMode
        {
            None = 0,
            Enabled = 1,
            Disabled = 2
        }

        public enum ThemeState
        {
            None,
            Normal,
            Active,
            Disabled
        }

        public enum WindowChangeFlags
        {
            Flag1 = 1,
            Flag2 = 2,
            Flag4 = 4,
            Flag8 = 8,
            Flag16 = 0x10,
            /// <summary>
            /// 0x17 is 1 | 2 | 4 | 0x10, so Flag8 is deliberately not part of AllFlags.
            /// </summary>
            AllFlags = 0x17
        }

        public struct WindowPos
        {
            public IntPtr Hwnd;
            public IntPtr InsertAfter;
            public int X;
            public int Y;
            public int Cx;
            public int Cy;
            public uint Flags;
        }
    }
}
