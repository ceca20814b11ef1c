namespace BribeRen.Tools
{
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using System.Xml.Linq;

    /// <summary>
    /// Translates lbl_ keys into the texts of the current language, read from the localization
    /// file: one message element a key, with one attribute a language, e.g.
    /// &lt;message key="lbl_Add" en-US="Add" de-DE="Hinzufügen" /&gt;.
    /// </summary>
    public static class Localization
    {
        /// <summary>
        /// The messages by key, and the file they were read from.
        /// </summary>
        private static Dictionary<string, XElement> messages;

        private static string messagesFile;

        /// <summary>
        /// Replaces each lbl_ key in the control's text, its children's, its tool-strip items' and its
        /// list columns'.
        /// </summary>
        public static void Localize(Control control)
        {
            // Only keys are replaced, so a rich text box keeps its formatted content.
            if (IsKey(control.Text))
            {
                control.Text = GetLocalizedText(control.Text);
            }

            ToolStrip toolStrip = control as ToolStrip;
            if (toolStrip != null)
            {
                foreach (ToolStripItem item in toolStrip.Items)
                {
                    Localize(item);
                }
            }

            ListView listView = control as ListView;
            if (listView != null)
            {
                foreach (ColumnHeader column in listView.Columns)
                {
                    column.Text = GetLocalizedText(column.Text);
                }
            }

            foreach (Control child in control.Controls)
            {
                Localize(child);
            }
        }

        /// <summary>
        /// Gives the text of a key in ToolMethods.Language; any other text, and a key the file
        /// lacks, comes back unchanged.
        /// </summary>
        public static string GetLocalizedText(string key)
        {
            if (!IsKey(key))
            {
                return key;
            }

            XElement message;
            if (!GetMessages().TryGetValue(key, out message))
            {
                Logging.WriteToLog("No text for " + key, Logging.LogLevelType.Warning);
                return key;
            }

            XAttribute text = message.Attribute(ToolMethods.Language);
            return text == null ? key : text.Value;
        }

        /// <summary>
        /// Gives the localized name of the current language, as the Options dialog lists it.
        /// </summary>
        public static string GetCurrentLanguageString()
        {
            return GetLocalizedText(ToolMethods.Language == "de-DE" ? "lbl_Deutsch" : "lbl_English");
        }

        private static void Localize(ToolStripItem item)
        {
            if (IsKey(item.Text))
            {
                item.Text = GetLocalizedText(item.Text);
            }

            ToolStripDropDownItem dropDownItem = item as ToolStripDropDownItem;
            if (dropDownItem != null)
            {
                foreach (ToolStripItem subItem in dropDownItem.DropDownItems)
                {
                    Localize(subItem);
                }
            }
        }

        private static bool IsKey(string text)
        {
            return text != null && text.StartsWith("lbl_");
        }

        /// <summary>
        /// Reads the localization file once, and again when ToolMethods.LocalizationFile changes.
        /// </summary>
        private static Dictionary<string, XElement> GetMessages()
        {
            if (messages == null || messagesFile != ToolMethods.LocalizationFile)
            {
                messagesFile = ToolMethods.LocalizationFile;
                messages = new Dictionary<string, XElement>();
                if (File.Exists(messagesFile))
                {
                    messages = XDocument.Load(messagesFile).Root.Elements("message")
                        .ToDictionary(message => (string)message.Attribute("key"));
                }
                else
                {
                    Logging.WriteToLog("Missing " + messagesFile, Logging.LogLevelType.Error);
                }
            }

            return messages;
        }
    }
}
