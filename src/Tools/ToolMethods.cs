namespace BribeRen.Tools
{
    using System;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    /// <summary>
    /// Provides commonly used functions.
    /// </summary>
    public sealed class ToolMethods
    {
        #region Private Variables

        /// <summary>
        /// Padlock.
        /// </summary>
        private static readonly object PadLock = new object();

        /// <summary>
        /// The singleton instance.
        /// </summary>
        private static ToolMethods instance;

        #endregion

        #region Constructors and Destructors

        static ToolMethods()
        {
            // The localization file lives in the per-user application data folder, and English is
            // the language until a caller sets another one.
            LocalizationFile = Application.LocalUserAppDataPath + "\\messages.xml";
            Language = "en-US";
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets a reference to the singleton instance.
        /// </summary>
        public static ToolMethods Instance
        {
            get
            {
                // The lock makes concurrent first calls create only one instance.
                lock (PadLock)
                {
                    return instance ?? (instance = new ToolMethods());
                }
            }
        }

        /// <summary>
        /// Gets or sets the language.
        /// </summary>
        public static string Language { get; set; }

        /// <summary>
        /// Gets or sets the location of the localization file.
        /// </summary>
        public static string LocalizationFile { get; set; }

        /// <summary>
        /// Gets or sets the object to print.
        /// </summary>
        public static Control ObjectToPrint { get; set; }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Shows a message box with the message Text that is localized.
        /// </summary>
        /// <param name="message">
        /// Text to be displayed.
        /// </param>
        public static void ShowMessageBox(string message)
        {
            // The message is treated as a key and looked up in the current language before it is
            // shown.
            MessageBox.Show(Localization.GetLocalizedText(message));
        }

        /// <summary>
        /// Return a dot based string date.
        /// </summary>
        /// <param name="dateTime">
        /// Date to be displayed.
        /// </param>
        /// <returns>
        /// String: Integer.Integer.Integer
        /// </returns>
        public static string GetBirthday(DateTime dateTime)
        {
            // No zero padding is added, so 5 March 1980 gives "5.3.1980"; SetBirthday reads this
            // dotted form back as day.month.year.
            return dateTime.Day + "." + dateTime.Month + "." + dateTime.Year;
        }

        /// <summary>
        /// Gets the date information of birthday.
        /// </summary>
        /// <param name="dateString">
        /// Birthday date.
        /// </param>
        /// <returns>
        /// DateTime of birthday.
        /// </returns>
        public static DateTime SetBirthday(string dateString)
        {
            // An empty or null input yields today's date rather than an error.
            if (string.IsNullOrEmpty(dateString))
            {
                return DateTime.Today;
            }

            // A slash means month/day/year order; otherwise the text is split on dots and read as
            // day.month.year. For example, "3/14/2020" and "14.3.2020" both give 14 March 2020.
            bool slashes = dateString.Contains("/");

            string[] dateTimeComponent = dateString.Split(new[] { slashes ? '/' : '.' });

            if (dateTimeComponent.Length == 3)
            {
                int year;
                int month;
                int day;
                // A part that does not parse becomes 0, which makes the DateTime constructor below
                // throw ArgumentOutOfRangeException.
                int.TryParse(dateTimeComponent[2], out year);

                if (slashes)
                {
                    int.TryParse(dateTimeComponent[0], out month);
                    int.TryParse(dateTimeComponent[1], out day);
                }
                else
                {
                    int.TryParse(dateTimeComponent[1], out month);
                    int.TryParse(dateTimeComponent[0], out day);
                }

                return new DateTime(year, month, day);
            }

            // Input that does not split into exactly three parts gives DateTime.MinValue, not
            // today.
            return new DateTime();
        }

        /// <summary>
        /// Makes a view's button: it fills its cell, shows the text and runs click when clicked.
        /// </summary>
        internal static Button NewButton(string text, EventHandler click)
        {
            Button button = new Button { BackColor = Color.AliceBlue, Dock = DockStyle.Fill, Text = text, UseVisualStyleBackColor = false };
            button.Click += click;
            return button;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Internal method that is called during the printing
        /// process. Prints the current display of the object to print.
        /// </summary>
        /// <param name="objectToPrint">
        /// Object to be printed.
        /// </param>
        /// <param name="printPageEventArguments">
        /// Page print event arguments.
        /// </param>
        internal static void PrintImage(object objectToPrint, PrintPageEventArgs printPageEventArguments)
        {
            // These values come from the static ObjectToPrint property, not from the objectToPrint
            // parameter, so the property must be set before printing starts.
            int width = ObjectToPrint.Width;
            int height = ObjectToPrint.Height;

            // The control is drawn into the bitmap from its top-left corner, at its own size.
            var rectangle = new Rectangle(0, 0, width, height);
            using (var bitmap = new Bitmap(width, height))
            {
                ObjectToPrint.DrawToBitmap(bitmap, rectangle);

                // The image is drawn at 100,100 in the page's graphics units, which gives a fixed
                // offset from the top-left corner.
                var point = new Point(100, 100);

                printPageEventArguments.Graphics.DrawImage(bitmap, point);
            }
        }

        #endregion
    }
}
