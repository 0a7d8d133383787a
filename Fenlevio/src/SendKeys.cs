// Stand-in for Windows Forms' SendKeys where the screens name it without its namespace (this class, in their enclosing
// namespace Fenlevio, is found first): the grids' key handlers send {up}{right} after Enter to go on along a line, the
// account boxes {F4} to open their list. On Windows the keys are typed into the control that has the focus once the
// message being handled is done. Mono's SendKeys types them into the active window's control, and under X with no window
// manager (Xvfb) Mono finds no active window and drops them, so Invoice Entry's Enter left the cursor a line down. Here
// Mono's own parse and key queue take the keys, on a window of this thread; Mono hands them to the focused control.
// Mono's X keyboard has no key for the function keys and typed {F4} as the letter of the same code ("s"), so keys that
// hold one are posted as its key messages to the control that has the focus once the messages queued before them are
// handled, as on Windows: a box's Enter handler sends {F4} while Mono still has the focus on the control left.
using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;

namespace Fenlevio
{
    internal static class SendKeys
    {
        private static readonly MethodInfo parse = typeof(System.Windows.Forms.SendKeys).GetMethod("Parse", BindingFlags.Static | BindingFlags.NonPublic);
        private static readonly FieldInfo keys = typeof(System.Windows.Forms.SendKeys).GetField("keys", BindingFlags.Static | BindingFlags.NonPublic);
        private static readonly MethodInfo sendInput = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI")?.GetMethod("SendInput", BindingFlags.Static | BindingFlags.NonPublic);
        private static readonly MethodInfo getFocus = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI")?.GetMethod("GetFocus", BindingFlags.Static | BindingFlags.NonPublic);
        private static readonly Type message = typeof(Control).Assembly.GetType("System.Windows.Forms.MSG");
        private static readonly FieldInfo keyCode = message?.GetField("wParam", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        private static readonly FieldInfo target = message?.GetField("hwnd", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        private static readonly MethodInfo postMessage = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI")?.GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic, null, new[] { message?.MakeByRefType() }, null);

        public static void Send(string text)
        {
            Form window = null;
            foreach (Form f in Application.OpenForms)
            {
                if (f.IsHandleCreated && !f.InvokeRequired)
                {
                    window = f;
                    break;
                }
            }
            if (parse == null || keys == null || sendInput == null || window == null)
            {
                System.Windows.Forms.SendKeys.Send(text);
                return;
            }
            Queue queue = (Queue)keys.GetValue(null);
            parse.Invoke(null, new object[] { text });
            bool functionKey = false;
            foreach (object key in queue)
            {
                int code = (int)(IntPtr)keyCode.GetValue(key);
                functionKey |= code >= (int)Keys.F1 && code <= (int)Keys.F24;
            }
            if (functionKey && postMessage != null)
            {
                object[] typed = queue.ToArray();
                queue.Clear();
                window.BeginInvoke((MethodInvoker)delegate
                {
                    IntPtr focus = (IntPtr)getFocus.Invoke(null, null);
                    foreach (object key in focus == IntPtr.Zero ? new object[0] : typed)
                    {
                        target.SetValue(key, focus);
                        postMessage.Invoke(null, new[] { key });
                    }
                });
                return;
            }
            sendInput.Invoke(null, new object[] { window.Handle, queue });
            queue.Clear();
        }
    }
}
