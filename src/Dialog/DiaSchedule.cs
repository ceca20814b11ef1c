/*
 * Lists the appointments of the day chosen in the day picker, each row tinted in its stored
 * colour. New appointments are added from the start and end pickers, a text box and the colour
 * button. All appointments are fetched from DatabaseInterface and filtered to the day here.
 * ShowDay therefore rebuilds the list on opening, on every day change and after every add. The
 * colour button's background holds the chosen colour between clicks.
 */
namespace BribeRen.Dialog
{
	using BribeRen.Data;
	using BribeRen.Data.Database;
	using BribeRen.Tools;
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Linq;
	using System.Windows.Forms;

	/// <summary>
	/// View of the appointments of one day, each shown in its own colour.
	/// </summary>
	public sealed class DiaSchedule : Form
	{
		#region Fields
		public Panel panelSchedule;
		private TableLayoutPanel tableLayoutPanel;
		private DateTimePicker dateTimePickerDay;
		private DateTimePicker dateTimePickerStart;
		private DateTimePicker dateTimePickerEnd;
		private TextBox textBoxText;
		private Button buttonColor;
		private Button buttonAdd;
		private ListView listViewAppointments;
		#endregion

		#region Constructor
		/// <summary>
		/// Opens on today's appointments.
		/// </summary>
		public DiaSchedule()
		{
			this.InitializeComponent();
			Localization.Localize(this);
			// The day picker starts on the current date, so the form opens on today's
			// appointments.
			this.ShowDay();
		}
		#endregion

		#region Methods
		/// <summary>
		/// Lists the chosen day's appointments in the order of their start.
		/// </summary>
		private void ShowDay()
		{
			this.listViewAppointments.Items.Clear();
			// Get with null yields the whole collection; the filtering to one day happens below,
			// not in the store.
			List<ItemInfo> appointments = (List<ItemInfo>)DatabaseInterface.Get(null, DatabaseObjectTypeEnum.Appointment);
			// Only start dates are compared, so an appointment that runs past midnight is listed
			// under its start day alone.
			foreach (ItemInfo appointment in appointments.Where(item => item.StartTime.Date == this.dateTimePickerDay.Value.Date).OrderBy(item => item.StartTime))
			{
				ListViewItem listViewItem = new ListViewItem(new[] { appointment.StartTime.ToShortTimeString(), appointment.EndTime.ToShortTimeString(), appointment.Text });
				// Rebuilds the colour from its stored alpha, red, green and blue parts.
				listViewItem.BackColor = Color.FromArgb(appointment.A, appointment.R, appointment.G, appointment.B);
				this.listViewAppointments.Items.Add(listViewItem);
			}
		}
		#endregion

		#region Event handlers
		private void DateTimePickerDayValueChanged(object sender, EventArgs eventArguments)
		{
			this.ShowDay();
		}

		private void ButtonColorClick(object sender, EventArgs eventArguments)
		{
			// The dialog opens on the current button colour, and a cancel leaves it unchanged.
			using (ColorDialog colorDialog = new ColorDialog { Color = this.buttonColor.BackColor })
			{
				if (colorDialog.ShowDialog() == DialogResult.OK)
				{
					this.buttonColor.BackColor = colorDialog.Color;
				}
			}
		}

		/// <summary>
		/// Stores an appointment on the chosen day, from the start to the end time, in the colour
		/// of the colour button.
		/// </summary>
		private void ButtonAddClick(object sender, EventArgs eventArguments)
		{
			// Only the date part of the day picker is used, and only the time parts of the start
			// and end pickers. With the day picker at 10:15 on some day and the start picker at
			// 09:00, the start becomes 09:00 on that day.
			DateTime day = this.dateTimePickerDay.Value.Date;
			ItemInfo appointment = new ItemInfo(
				day + this.dateTimePickerStart.Value.TimeOfDay,
				day + this.dateTimePickerEnd.Value.TimeOfDay,
				this.textBoxText.Text,
				this.buttonColor.BackColor);
			DatabaseInterface.Add(appointment, DatabaseObjectTypeEnum.Appointment);
			this.ShowDay();
		}
		#endregion

		#region Designer
		/// <summary>
		/// Row 0 is a strip of six columns with the text box stretching. The appointment list fills
		/// row 1 across all six columns.
		/// </summary>
		private void InitializeComponent()
		{
			this.panelSchedule = new Panel();
			this.tableLayoutPanel = new TableLayoutPanel();
			this.dateTimePickerDay = new DateTimePicker();
			this.dateTimePickerStart = new DateTimePicker();
			this.dateTimePickerEnd = new DateTimePicker();
			this.textBoxText = new TextBox();
			this.buttonColor = new Button();
			this.buttonAdd = ToolMethods.NewButton("lbl_Add", this.ButtonAddClick);
			this.listViewAppointments = new ListView();
			this.panelSchedule.SuspendLayout();
			this.tableLayoutPanel.SuspendLayout();
			this.SuspendLayout();

			// panelSchedule
			this.panelSchedule.BackColor = Color.AliceBlue;
			this.panelSchedule.Controls.Add(this.tableLayoutPanel);
			this.panelSchedule.Dock = DockStyle.Fill;
			this.panelSchedule.Name = "panelSchedule";

			// tableLayoutPanel
			this.tableLayoutPanel.ColumnCount = 6;
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
			this.tableLayoutPanel.Controls.Add(this.dateTimePickerDay, 0, 0);
			this.tableLayoutPanel.Controls.Add(this.dateTimePickerStart, 1, 0);
			this.tableLayoutPanel.Controls.Add(this.dateTimePickerEnd, 2, 0);
			this.tableLayoutPanel.Controls.Add(this.textBoxText, 3, 0);
			this.tableLayoutPanel.Controls.Add(this.buttonColor, 4, 0);
			this.tableLayoutPanel.Controls.Add(this.buttonAdd, 5, 0);
			this.tableLayoutPanel.Controls.Add(this.listViewAppointments, 0, 1);
			this.tableLayoutPanel.Dock = DockStyle.Fill;
			this.tableLayoutPanel.Name = "tableLayoutPanel";
			this.tableLayoutPanel.RowCount = 2;
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));

			// dateTimePickerDay
			this.dateTimePickerDay.Dock = DockStyle.Fill;
			this.dateTimePickerDay.Format = DateTimePickerFormat.Long;
			this.dateTimePickerDay.Name = "dateTimePickerDay";
			this.dateTimePickerDay.ValueChanged += this.DateTimePickerDayValueChanged;

			// dateTimePickerStart
			this.dateTimePickerStart.Dock = DockStyle.Fill;
			this.dateTimePickerStart.Format = DateTimePickerFormat.Time;
			this.dateTimePickerStart.Name = "dateTimePickerStart";
			this.dateTimePickerStart.ShowUpDown = true;

			// dateTimePickerEnd
			this.dateTimePickerEnd.Dock = DockStyle.Fill;
			this.dateTimePickerEnd.Format = DateTimePickerFormat.Time;
			this.dateTimePickerEnd.Name = "dateTimePickerEnd";
			this.dateTimePickerEnd.ShowUpDown = true;

			// textBoxText
			this.textBoxText.Dock = DockStyle.Fill;
			this.textBoxText.Name = "textBoxText";

			// buttonColor
			this.buttonColor.BackColor = Color.LightGreen;
			this.buttonColor.Dock = DockStyle.Fill;
			this.buttonColor.Name = "buttonColor";
			this.buttonColor.Text = "lbl_Colour";
			this.buttonColor.UseVisualStyleBackColor = false;
			this.buttonColor.Click += this.ButtonColorClick;


			// listViewAppointments
			this.tableLayoutPanel.SetColumnSpan(this.listViewAppointments, 6);
			this.listViewAppointments.Columns.Add("lbl_Start", 90);
			this.listViewAppointments.Columns.Add("lbl_End", 90);
			this.listViewAppointments.Columns.Add("lbl_Text", 500);
			this.listViewAppointments.Dock = DockStyle.Fill;
			this.listViewAppointments.FullRowSelect = true;
			this.listViewAppointments.Name = "listViewAppointments";
			this.listViewAppointments.View = View.Details;

			// DiaSchedule
			this.ClientSize = new Size(832, 539);
			this.Controls.Add(this.panelSchedule);
			this.Name = "DiaSchedule";
			this.Text = "lbl_Schedule";
			this.panelSchedule.ResumeLayout(false);
			this.tableLayoutPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
