namespace BribeRen.Tools
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Handler for RichTextBox context menu.
    /// </summary>
    public static class ContextMenuStripHandler
    {
        /// <summary>
        /// Context menu strip.
        /// </summary>
        private static readonly ContextMenuStrip ContextMenuStrip = new ContextMenuStrip();

        /// <summary>
        /// Blue item in context menu strip.
        /// </summary>
        private static readonly ToolStripMenuItem ToolStripMenuItemBlue = new ToolStripMenuItem();

        /// <summary>
        /// Bold item in context menu strip.
        /// </summary>
        private static readonly ToolStripMenuItem ToolStripMenuItemBold = new ToolStripMenuItem();

        /// <summary>
        /// Green item in context menu strip.
        /// </summary>
        private static readonly ToolStripMenuItem ToolStripMenuItemGreen = new ToolStripMenuItem();

        /// <summary>
        /// Italic item in context menu strip.
        /// </summary>
        private static readonly ToolStripMenuItem ToolStripMenuItemItalic = new ToolStripMenuItem();

        /// <summary>
        /// Red item in context menu strip.
        /// </summary>
        private static readonly ToolStripMenuItem ToolStripMenuItemRed = new ToolStripMenuItem();

        /// <summary>
        /// Regular item in context menu strip.
        /// </summary>
        private static readonly ToolStripMenuItem ToolStripMenuItemRegular = new ToolStripMenuItem();

        /// <summary>
        /// Underlined item in context menu strip.
        /// </summary>
        private static readonly ToolStripMenuItem ToolStripMenuItemUnderline = new ToolStripMenuItem();

        /// <summary>
        /// Yellow item in context menu strip.
        /// </summary>
        private static readonly ToolStripMenuItem ToolStripMenuItemYellow = new ToolStripMenuItem();

        /// <summary>
        /// Last used RichTextBox.
        /// </summary>
        private static RichTextBox lastRichTextBox = new RichTextBox();

        /// <summary>
        /// Activates the context menu strip.
        /// </summary>
        /// <param name="sender">
        /// Sender.
        /// </param>
        /// <param name="mouseEventArguments">
        /// Mouse event arguments.
        /// </param>
        public static void RichTextBoxMouseClick(object sender, MouseEventArgs mouseEventArguments)
        {
            // Only a right click opens the menu; left clicks and null arguments leave the current
            // target box unchanged.
            if (mouseEventArguments == null || mouseEventArguments.Button != MouseButtons.Right)
            {
                return;
            } 

            // The handler can be attached to any control, so a sender that is not a RichTextBox is
            // ignored rather than becoming the formatting target.
            var richTextBox = sender as RichTextBox;

            if (richTextBox == null)
            {
                return;
            } 

            // All menu actions act on this stored box, so it must be set before the menu is shown;
            // the menu items themselves never learn which box was clicked.
            lastRichTextBox = richTextBox;

            // Items are configured before the menu is first shown, once, so their handlers and fonts
            // are not added again on each right click.
            if (ContextMenuStrip.Items.Count == 0)
            {
                InitializeContextMenuStrip();
            }

            ContextMenuStrip.Show(richTextBox, mouseEventArguments.Location);
        }

        /// <summary>
        /// Sets the font color to blue.
        /// </summary>
        private static void Blue()
        {
            // Colour changes touch only the colour, so the selection keeps its font and style.
            lastRichTextBox.SelectionColor = Color.Blue;
        }

        /// <summary>
        /// Sets the font style to bold.
        /// </summary>
        private static void Bold()
        {
            // The new font keeps the name and size of the selection (of the box, where the selection
            // mixes fonts) but gets only the bold style, so any italic or underline is cleared.
            Font font = lastRichTextBox.SelectionFont ?? lastRichTextBox.Font;
            lastRichTextBox.SelectionFont = new Font(font.Name, font.Size, FontStyle.Bold);
        }

        /// <summary>
        /// Sets the font color to green.
        /// </summary>
        private static void Green()
        {
            lastRichTextBox.SelectionColor = Color.Green;
        }

        /// <summary>
        /// Initializes the context menu strip.
        /// </summary>
        private static void InitializeContextMenuStrip()
        {
            // Menu items use a fixed 8.25 point Tahoma regardless of the box's font, so each item
            // previews its own style.
            const Single FontSize = 8.25f;
            const String FontName = "Tahoma";

            ToolStripMenuItemRegular.Font = new Font(FontName, FontSize, FontStyle.Regular, GraphicsUnit.Point, 0);
            ToolStripMenuItemRegular.Name = "regularToolStripMenuItem";
            ToolStripMenuItemRegular.Size = new Size(152, 22);
            // Item texts are label keys of the form "lbl_Name" rather than display text.
            ToolStripMenuItemRegular.Text = "lbl_Regular";
            ToolStripMenuItemRegular.Click += ToolStripMenuItemRegularClick;

            // Each style item is drawn in the style it applies, so the menu itself shows what a
            // click will do.
            ToolStripMenuItemBold.Font = new Font(FontName, FontSize, FontStyle.Bold, GraphicsUnit.Point, 0);
            ToolStripMenuItemBold.Name = "boldToolStripMenuItem";
            ToolStripMenuItemBold.Size = new Size(152, 22);
            ToolStripMenuItemBold.Text = "lbl_Bold";
            ToolStripMenuItemBold.Click += ToolStripMenuItemBoldClick;

            ToolStripMenuItemItalic.Font = new Font(FontName, FontSize, FontStyle.Italic, GraphicsUnit.Point, 0);
            ToolStripMenuItemItalic.Name = "italicToolStripMenuItem";
            ToolStripMenuItemItalic.Size = new Size(152, 22);
            ToolStripMenuItemItalic.Text = "lbl_Italic";
            ToolStripMenuItemItalic.Click += ToolStripMenuItemItalicClick;

            ToolStripMenuItemUnderline.Font = new Font(
                FontName, FontSize, FontStyle.Underline, GraphicsUnit.Point, 0);
            ToolStripMenuItemUnderline.Name = "toolStripMenuItemUnderline";
            ToolStripMenuItemUnderline.Size = new Size(152, 22);
            ToolStripMenuItemUnderline.Text = "lbl_Underline";
            ToolStripMenuItemUnderline.Click += ToolStripMenuItemUnderlineClick;

            // Colour items use a coloured label instead of a styled font, previewing the colour
            // they apply.
            ToolStripMenuItemRed.ForeColor = Color.Red;
            ToolStripMenuItemRed.Name = "redToolStripMenuItem";
            ToolStripMenuItemRed.Size = new Size(152, 22);
            ToolStripMenuItemRed.Text = "lbl_Red";
            ToolStripMenuItemRed.Click += ToolStripMenuItemRedClick;

            ToolStripMenuItemBlue.ForeColor = Color.Blue;
            ToolStripMenuItemBlue.Name = "blueToolStripMenuItem";
            ToolStripMenuItemBlue.Size = new Size(152, 22);
            ToolStripMenuItemBlue.Text = "lbl_Blue";
            ToolStripMenuItemBlue.Click += ToolStripMenuItemBlueClick;

            ToolStripMenuItemGreen.ForeColor = Color.Green;
            ToolStripMenuItemGreen.Name = "greenToolStripMenuItem";
            ToolStripMenuItemGreen.Size = new Size(152, 22);
            ToolStripMenuItemGreen.Text = "lbl_Green";
            ToolStripMenuItemGreen.Click += ToolStripMenuItemGreenClick;

            ToolStripMenuItemYellow.ForeColor = Color.Yellow;
            ToolStripMenuItemYellow.Name = "yellowToolStripMenuItem";
            ToolStripMenuItemYellow.Size = new Size(152, 22);
            ToolStripMenuItemYellow.Text = "lbl_Yellow";
            ToolStripMenuItemYellow.Click += ToolStripMenuItemYellowClick;

            // The order here is the order shown in the menu: the four styles first, then the four
            // colours.
            ContextMenuStrip.Items.AddRange(
                new ToolStripItem[]
                    {
                        ToolStripMenuItemRegular, ToolStripMenuItemBold, ToolStripMenuItemItalic, 
                        ToolStripMenuItemUnderline, ToolStripMenuItemRed, ToolStripMenuItemBlue, 
                        ToolStripMenuItemGreen, ToolStripMenuItemYellow
                    });
            // The item texts set above are keys; they are shown in the current language.
            Localization.Localize(ContextMenuStrip);

            ContextMenuStrip.RenderMode = ToolStripRenderMode.Professional;
            // The height of 202 fits the eight items at a height of 22 each plus the menu's
            // margins.
            ContextMenuStrip.Size = new Size(153, 202);
        }

        /// <summary>
        /// Sets the font style to italic.
        /// </summary>
        private static void Italic()
        {
            // Like Bold, this replaces the whole style, so bold or underline on the selection is
            // dropped.
            Font font = lastRichTextBox.SelectionFont ?? lastRichTextBox.Font;
            lastRichTextBox.SelectionFont = new Font(font.Name, font.Size, FontStyle.Italic);
        }

        /// <summary>
        /// Sets the font color to red.
        /// </summary>
        private static void Red()
        {
            lastRichTextBox.SelectionColor = Color.Red;
        }

        /// <summary>
        /// Sets the font style to regular.
        /// </summary>
        private static void Regular()
        {
            // Regular clears every style on the selection while keeping its font name and size.
            Font font = lastRichTextBox.SelectionFont ?? lastRichTextBox.Font;
            lastRichTextBox.SelectionFont = new Font(font.Name, font.Size, FontStyle.Regular);
        }

        /// <summary>
        /// Event that occurs when the user clicks the "Blue" context menu item.
        /// </summary>
        /// <param name="sender">
        /// Sender.
        /// </param>
        /// <param name="eventArguments">
        /// Event arguments.
        /// </param>
        private static void ToolStripMenuItemBlueClick(object sender, EventArgs eventArguments)
        {
            Blue();
        }

        /// <summary>
        /// Event that occurs when the user clicks the "Bold" context menu item.
        /// </summary>
        /// <param name="sender">
        /// Sender.
        /// </param>
        /// <param name="eventArguments">
        /// Event arguments.
        /// </param>
        private static void ToolStripMenuItemBoldClick(object sender, EventArgs eventArguments)
        {
            Bold();
        }

        /// <summary>
        /// Event that occurs when the user clicks the "Green" context menu item.
        /// </summary>
        /// <param name="sender">
        /// Sender.
        /// </param>
        /// <param name="eventArguments">
        /// Event arguments.
        /// </param>
        private static void ToolStripMenuItemGreenClick(object sender, EventArgs eventArguments)
        {
            Green();
        }

        /// <summary>
        /// Event that occurs when the user clicks the "Italic" context menu item.
        /// </summary>
        /// <param name="sender">
        /// Sender.
        /// </param>
        /// <param name="eventArguments">
        /// Event arguments.
        /// </param>
        private static void ToolStripMenuItemItalicClick(object sender, EventArgs eventArguments)
        {
            Italic();
        }

        /// <summary>
        /// Event that occurs when the user clicks the "Red" context menu item.
        /// </summary>
        /// <param name="sender">
        /// Sender.
        /// </param>
        /// <param name="eventArguments">
        /// Event arguments.
        /// </param>
        private static void ToolStripMenuItemRedClick(object sender, EventArgs eventArguments)
        {
            Red();
        }

        /// <summary>
        /// Event that occurs when the user clicks the "Regular" context menu item.
        /// </summary>
        /// <param name="sender">
        /// Sender.
        /// </param>
        /// <param name="eventArguments">
        /// Event arguments.
        /// </param>
        private static void ToolStripMenuItemRegularClick(object sender, EventArgs eventArguments)
        {
            Regular();
        }

        /// <summary>
        /// Event that occurs when the user clicks the "Underline" context menu item.
        /// </summary>
        /// <param name="sender">
        /// Sender.
        /// </param>
        /// <param name="eventArguments">
        /// Event Arguments.
        /// </param>
        private static void ToolStripMenuItemUnderlineClick(object sender, EventArgs eventArguments)
        {
            Underline();
        }

        /// <summary>
        /// Event that occurs when the user clicks the "Yellow" context menu item.
        /// </summary>
        /// <param name="sender">
        /// Sender.
        /// </param>
        /// <param name="eventArguments">
        /// Event arguments.
        /// </param>
        private static void ToolStripMenuItemYellowClick(object sender, EventArgs eventArguments)
        {
            Yellow();
        }

        /// <summary>
        /// Sets the font style to underline.
        /// </summary>
        private static void Underline()
        {
            // Underline alone replaces any bold or italic on the selection.
            Font font = lastRichTextBox.SelectionFont ?? lastRichTextBox.Font;
            lastRichTextBox.SelectionFont = new Font(font.Name, font.Size, FontStyle.Underline);
        }

        /// <summary>
        /// Sets the font color to yellow.
        /// </summary>
        private static void Yellow()
        {
            lastRichTextBox.SelectionColor = Color.Yellow;
        }
    }
}
