/*
 * Appends coloured text to a RichTextBox by moving the caret to the end, setting the selection
 * colour, appending, then putting the caret back at the end in ForeColor and scrolling to it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using FenmeDor;

namespace DraleTra
{
    public static class RichTextBoxExtensions
    {
        /// <summary>
        /// One static lock is shared by every box, so concurrent calls run one at a time even when
        /// they target different boxes.
        /// </summary>
        private static object sync_RichTextBoxAppendText = new object();
        public static void AppendText(this RichTextBox box, string text, Color color)
        {
            lock (sync_RichTextBoxAppendText)
            {
                box.Select((box.Text ?? String.Empty).Length, 0);

                box.SelectionColor = color;
                if (!text.IsNullOrEmpty())
                {
                    box.AppendText(text);
                }
                var l_textLenth = (box.Text ?? String.Empty).Length;
                box.Select(l_textLenth, 0);
                // Resetting the colour at the end stops later plain appends from taking on this
                // call's colour.
                box.SelectionColor = box.ForeColor;
                box.ScrollToCaret();
            }
        }
    }

}
