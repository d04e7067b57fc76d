/*
 * Provides a helper that raises a WinForms event delegate with the given sender and args, and does
 * nothing when the delegate is null. There is one overload per delegate type because each is a
 * distinct type with its own args class, so a single signature can't cover them. Callers can raise
 * plain, form closing, key, paint, mouse and key press events in one style.
 */
using System;
using System.Windows.Forms;

namespace DrariNix.Extensions
{
    public static class EventBindingExtensions
    {
        public static void BindEventHandler(this EventHandler handler, object sender, EventArgs args)
        {
            // A null handler means no subscribers, so the call is skipped rather than throwing
            // NullReferenceException.
            handler?.Invoke(sender, args);
        }

        public static void BindEventHandler(this FormClosingEventHandler handler, object sender,
            FormClosingEventArgs args)
        {
            handler?.Invoke(sender, args);
        }

        public static void BindEventHandler(this KeyEventHandler handler, object sender, KeyEventArgs args)
        {
            handler?.Invoke(sender, args);
        }

        public static void BindEventHandler(this PaintEventHandler handler, object sender, PaintEventArgs args)
        {
            handler?.Invoke(sender, args);
        }

        public static void BindEventHandler(this MouseEventHandler handler, object sender, MouseEventArgs args)
        {
            handler?.Invoke(sender, args);
        }

        public static void BindEventHandler(this KeyPressEventHandler handler, object sender, KeyPressEventArgs args)
        {
            handler?.Invoke(sender, args);
        }
    }
}
