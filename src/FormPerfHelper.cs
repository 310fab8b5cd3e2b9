/*
 * Cuts flicker in two ways: it turns on the protected DoubleBuffered property through reflection,
 * and it toggles WM_SETREDRAW with a native SendMessage. SuspendDrawing and ResumeDrawing are used
 * as a pair around bulk updates. ResumeDrawing also invalidates and refreshes the control, so
 * changes made while painting was off become visible.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DalmeNo
{
    /// <summary>
    /// 화면 깜빡임 줄이기: 더블버퍼링, 그리기 일시 중지/재개.
    /// </summary>
    public static class FormPerfHelper
    {
        private const int WM_SETREDRAW = 0x000B;

        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Looked up once. If the property is not found this is null, and the ?. call below then
        /// skips the control silently.
        /// </summary>
        private static readonly PropertyInfo DoubleBufferedProperty =
            typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);

        // control 과 모든 자식의 DoubleBuffered(protected) 를 켠다
        public static void EnableDoubleBufferingRecursive(Control control)
        {
            DoubleBufferedProperty?.SetValue(control, true, null);
            foreach (Control child in control.Controls)
            {
                EnableDoubleBufferingRecursive(child);
            }
        }

        public static void SuspendDrawing(Control control)
        {
            SetRedraw(control, false);
        }

        public static void ResumeDrawing(Control control)
        {
            SetRedraw(control, true);
            control.Invalidate(true);
            control.Refresh();
        }

        private static void SetRedraw(Control control, bool redraw)
        {
            try
            {
                // Reading Handle creates the window handle if the control does not have one yet.
                SendMessage(control.Handle, WM_SETREDRAW, redraw ? (IntPtr)1 : IntPtr.Zero, IntPtr.Zero);
            }
            catch (DllNotFoundException)
            {
                // user32 가 없는 환경: 그리기 중지 없이 진행
            }
            catch (EntryPointNotFoundException)
            {
            }
        }
    }
}
