/*
 * Presents a modal date-range picker with two single-day MonthCalendar controls and a row of
 * preset buttons, and hands the chosen range back through public fields and getters. The
 * constructor snaps the allowed and initial dates to day boundaries with DB_Funcs, clamps the
 * initial range into the allowed one, and fills the calendars and labels. Picking a day in one
 * calendar narrows the other calendar's bound so the start cannot pass the end. Most preset
 * buttons first restore both calendars to the full bounds, then set them and redraw the labels. OK
 * copies the calendars' current selections into Cal_StartDate and Cal_EndDate, which callers read
 * after the dialog closes, while Cancel sets UserCancelled.
 */
using Rallato;

namespace Rallato
{
    public class DashChartCalendarSelect : System.Windows.Forms.Form
    {
        /// <summary>
        /// Taken from MainPage when the form is created; field initializers run before the
        /// constructor body, so it is ready for the day-boundary calls made there.
        /// </summary>
        DatabaseFuncs DB_Funcs = MainPage.DB_Funcs;

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.MonthCalendar DateSelectStart;
        private System.Windows.Forms.MonthCalendar DateSelectEnd;

        /// <summary>
        /// The range callers read: updated when a day is clicked in either calendar and overwritten
        /// from the calendars when OK is pressed; preset buttons change only the calendars and
        /// labels, not these fields.
        /// </summary>
        public global::System.DateTime Cal_StartDate;
        public global::System.DateTime Cal_EndDate;

        /// <summary>
        /// Stays false unless the Cancel handler runs.
        /// </summary>
        public global::System.Boolean UserCancelled;
        private global::System.Windows.Forms.Button Btn_Ok;
        private global::System.Windows.Forms.Button Btn_Cancel;
        private global::System.Windows.Forms.Button Btn_Today;
        private global::System.Windows.Forms.Button Btn_Week;
        private global::System.Windows.Forms.Button Btn_MonthToDate;
        private global::System.Windows.Forms.Button Btn_YearToDate;
        private global::System.Windows.Forms.Button Btn_MaxRange;
        private global::System.Windows.Forms.Button Btn_QuarterToDate;
        private global::System.Windows.Forms.Button Btn_QuarterLast;
        /// <summary>
        /// Indexed by month number 1 to 12 to get the first month of that month's quarter; index 0
        /// is never read because DateTime.Month starts at 1. For August (8) it gives 7, so that
        /// quarter starts on July 1.
        /// </summary>
        int[] QuarterMonthArray = { 0, 1, 1, 1, 4, 4, 4, 7, 7, 7, 10, 10, 10 };

        /// <summary>
        /// The full allowed range after day-boundary snapping; presets clamp against these and
        /// restore the calendars' bounds from them.
        /// </summary>
        private global::System.DateTime Cal_MinDate;
        private global::System.DateTime Cal_MaxDate;
        private global::System.Windows.Forms.Label Lbl_BeginDateSelect;
        private global::System.Windows.Forms.Label Lbl_EndDateSelect;




        public DashChartCalendarSelect( global::System.DateTime MinDate, global::System.DateTime MaxDate, global::System.DateTime StartDate, global::System.DateTime EndDate )
        {
            InitializeComponent();
            UserCancelled = false;           
            Language.SetFormObjectsWithLanguage( this );

            // Snapping to day boundaries first means a start on the same day as MinDate is never
            // judged earlier just because of its time of day, and the end bound covers all of
            // MaxDate's day.
            MinDate = DB_Funcs.ToStartOfDay( MinDate );
            MaxDate = DB_Funcs.ToEndOfDay( MaxDate );
            StartDate = DB_Funcs.ToStartOfDay( StartDate );
            EndDate = DB_Funcs.ToEndOfDay( EndDate );

            // Both calendars start with the same bounds; the DateSelected handlers narrow them
            // later.
            DateSelectStart.MinDate = MinDate;
            DateSelectEnd.MinDate = MinDate;

            DateSelectStart.MaxDate = MaxDate;
            DateSelectEnd.MaxDate = MaxDate;



            // The start is checked before the end, so it is compared with the caller's original
            // end. With an allowed range of Jan 1 to Dec 31, a start of Mar 10 and an end of Feb
            // 1, the start becomes Jan 1; Feb 1 then passes the end check and is kept.
            if ( ( StartDate < MinDate ) || ( StartDate > MaxDate ) || ( StartDate > EndDate ) )
            {
                StartDate = MinDate;
            }
            // An end outside the allowed range or before the start (possibly just reset) falls
            // back to MaxDate.
            if ( ( EndDate < MinDate ) || ( EndDate > MaxDate ) || ( EndDate < StartDate ) )
            {
                EndDate = MaxDate;
            }

            DateSelectStart.SetDate( StartDate );
            DateSelectEnd.SetDate( EndDate );

            // Seeds the result fields with the clamped range, which is what callers see if OK
            // never runs.
            Cal_StartDate = StartDate;
            Cal_EndDate = EndDate;
            Cal_MaxDate = MaxDate;
            Cal_MinDate = MinDate;
            Lbl_BeginDateSelect.Text = DB_Funcs.ToLongDateString( Cal_StartDate );
            Lbl_EndDateSelect.Text = DB_Funcs.ToLongDateString( Cal_EndDate );

           
        }

        /// <summary>
        /// Only the labels change here; Cal_StartDate and Cal_EndDate keep their values until OK
        /// reads the calendars.
        /// </summary>
        private void UpdateDateLabels( global::System.DateTime StartDate, global::System.DateTime EndDate )
        {
            Lbl_BeginDateSelect.Text =  DB_Funcs.ToLongDateString( StartDate );
            Lbl_EndDateSelect.Text = DB_Funcs.ToLongDateString( EndDate );
            
            Lbl_BeginDateSelect.Refresh();
            Lbl_EndDateSelect.Refresh();
        }

        /// <summary>
        /// Truncates the stored start to midnight and writes it back into the field, so any time of
        /// day in the selection is dropped.
        /// </summary>
        public global::System.DateTime GetUserStartDate()
        {
            Cal_StartDate = new System.DateTime( Cal_StartDate.Year, Cal_StartDate.Month, Cal_StartDate.Day, 0, 0, 0 );
            return Cal_StartDate;
        }

        /// <summary>
        /// Sets the stored end to 23:59:59 of its day and stores it back, so the range covers the
        /// whole last day down to the second; any fraction of that final second falls outside it.
        /// </summary>
        public global::System.DateTime GetUserEndDate()
        {
            Cal_EndDate = new System.DateTime( Cal_EndDate.Year, Cal_EndDate.Month, Cal_EndDate.Day, 23, 59, 59 );
            return Cal_EndDate;
        }

        /// <summary>
        /// Reads the calendars rather than the fields, so a range set by a preset button is still
        /// returned. With MaxSelectionCount set to 1, SelectionStart is the picked day. Setting
        /// DialogResult closes a form shown with ShowDialog.
        /// </summary>
        private void Btn_Ok_Click( global::System.Object sender, global::System.EventArgs e )
        {
            Cal_StartDate = DateSelectStart.SelectionStart;
            Cal_EndDate = DB_Funcs.ToEndOfDay( DateSelectEnd.SelectionStart );
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Btn_Cancel is also the form's CancelButton and already carries DialogResult.Cancel from
        /// the designer; this handler adds the UserCancelled flag.
        /// </summary>
        private void Btn_Cancel_Click( global::System.Object sender, global::System.EventArgs e )
        {
            UserCancelled = true;
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Raising the end calendar's minimum to the chosen start keeps the end from being picked
        /// before the start. The raised bound stays until a preset button restores Cal_MinDate.
        /// </summary>
        private void DateSelectedStart_DateSelected( global::System.Object sender, global::System.Windows.Forms.DateRangeEventArgs e )
        {
            Cal_StartDate = DB_Funcs.ToStartOfDay( e.Start );
            DateSelectEnd.MinDate = DB_Funcs.ToStartOfDay( e.Start );
            DateSelectEnd.Refresh();
            Lbl_BeginDateSelect.Text = DB_Funcs.ToLongDateString( Cal_StartDate );
            Lbl_BeginDateSelect.Refresh();
        }

        /// <summary>
        /// Mirror of the start handler: the start calendar's maximum drops to the end of the chosen
        /// day, so the start cannot be picked after it.
        /// </summary>
        private void DateSelectedEnd_DateSelected( global::System.Object sender, global::System.Windows.Forms.DateRangeEventArgs e )
        {
            Cal_EndDate = DB_Funcs.ToEndOfDay( e.Start );
            DateSelectStart.MaxDate = DB_Funcs.ToEndOfDay( e.Start );
            DateSelectStart.Refresh();
            Lbl_EndDateSelect.Text = DB_Funcs.ToLongDateString( Cal_EndDate );
            Lbl_EndDateSelect.Refresh();
            }

        private void Btn_Today_Click( global::System.Object sender, global::System.EventArgs e )
        {
            // Today is capped at Cal_MaxDate, so when the data ends before today the range becomes
            // that last day. Both calendars get the same day.
            global::System.DateTime RangeStart = System.DateTime.Now;
            if ( Cal_MaxDate < RangeStart )
            {
                RangeStart = Cal_MaxDate;
            }
            // Bounds narrowed by the DateSelected handlers are put back to the full range first,
            // so the preset day lies inside both calendars.
            DateSelectStart.MinDate = Cal_MinDate;
            DateSelectStart.MaxDate = Cal_MaxDate;
            DateSelectEnd.MinDate = Cal_MinDate;
            DateSelectEnd.MaxDate = Cal_MaxDate;
            DateSelectStart.SetDate( RangeStart );
            DateSelectStart.Refresh();
            DateSelectEnd.SetDate( RangeStart );
            DateSelectEnd.Refresh();
            UpdateDateLabels( RangeStart, RangeStart );
        }

        /// <summary>
        /// In this and the later preset handlers, RangeStart holds the later date (the range's end)
        /// and RangeEnd the earlier one, so RangeEnd goes to the start calendar.
        /// </summary>
        private void Btn_Week_Click( global::System.Object sender, global::System.EventArgs e )
        {
            global::System.DateTime RangeStart = System.DateTime.Now;
            global::System.DateTime RangeEnd = System.DateTime.Now;
            if ( Cal_MaxDate < RangeStart )
            {
                RangeStart = Cal_MaxDate;
            }
            // Seven days back, clamped to Cal_MinDate. From Wednesday the 10th this selects the
            // 3rd through the 10th, eight calendar days.
            RangeEnd = RangeStart.AddDays( -7.0 );
            if ( Cal_MinDate > RangeEnd )
            {
                RangeEnd = Cal_MinDate;
            }
            DateSelectStart.MinDate = Cal_MinDate;
            DateSelectStart.MaxDate = Cal_MaxDate;
            DateSelectEnd.MinDate = Cal_MinDate;
            DateSelectEnd.MaxDate = Cal_MaxDate;

            DateSelectStart.SetDate( RangeEnd );
            DateSelectStart.Refresh();
            DateSelectEnd.SetDate( RangeStart );
            DateSelectEnd.Refresh();

            UpdateDateLabels( RangeEnd, RangeStart );
        }

        private void Btn_MonthToDate_Click( global::System.Object sender, global::System.EventArgs e )
        {
            global::System.DateTime RangeStart = System.DateTime.Now;
            global::System.DateTime RangeEnd = System.DateTime.Now;
            if ( Cal_MaxDate < RangeStart )
            {
                RangeStart = Cal_MaxDate;
            }
            // First of the month of the end day, which may have been capped. An end of March 18
            // gives March 1, raised to Cal_MinDate if the data starts later.
            RangeEnd = new System.DateTime( RangeStart.Year, RangeStart.Month, 1 );
            if ( Cal_MinDate > RangeEnd )
            {
                RangeEnd = Cal_MinDate;
            }
            DateSelectStart.MinDate = Cal_MinDate;
            DateSelectStart.MaxDate = Cal_MaxDate;
            DateSelectEnd.MinDate = Cal_MinDate;
            DateSelectEnd.MaxDate = Cal_MaxDate;

            DateSelectStart.SetDate( RangeEnd );
            DateSelectStart.Refresh();
            DateSelectEnd.SetDate( RangeStart );
            DateSelectEnd.Refresh();

            UpdateDateLabels( RangeEnd, RangeStart );
          
        }

        private void Btn_YearToDate_Click( global::System.Object sender, global::System.EventArgs e )
        {
            global::System.DateTime RangeStart = System.DateTime.Now;
            global::System.DateTime RangeEnd = System.DateTime.Now;
            if ( Cal_MaxDate < RangeStart )
            {
                RangeStart = Cal_MaxDate;
            }
            // January 1 of the end day's year, so a Cal_MaxDate in an earlier year selects from
            // that year's January 1 up to Cal_MaxDate.
            RangeEnd = new System.DateTime( RangeStart.Year, 1, 1 );
            if ( Cal_MinDate > RangeEnd )
            {
                RangeEnd = Cal_MinDate;
            }
            DateSelectStart.MinDate = Cal_MinDate;
            DateSelectStart.MaxDate = Cal_MaxDate;
            DateSelectEnd.MinDate = Cal_MinDate;
            DateSelectEnd.MaxDate = Cal_MaxDate;

            DateSelectStart.SetDate( RangeEnd );
            DateSelectStart.Refresh();
            DateSelectEnd.SetDate( RangeStart );
            DateSelectEnd.Refresh();

            UpdateDateLabels( RangeEnd, RangeStart );
        }

        /// <summary>
        /// No bound reset is needed here. The DateSelected handlers only raise the end calendar's
        /// minimum to a picked start and lower the start calendar's maximum to a picked end, and
        /// Cal_MinDate and Cal_MaxDate still fall inside those bounds.
        /// </summary>
        private void Btn_MaxRange_Click( global::System.Object sender, global::System.EventArgs e )
        {
            DateSelectStart.SetDate( Cal_MinDate );
            DateSelectStart.Refresh();
            DateSelectEnd.SetDate( Cal_MaxDate );
            DateSelectEnd.Refresh();
            UpdateDateLabels( Cal_MinDate, Cal_MaxDate );
        }

        private void Btn_QuarterToDate_Click( global::System.Object sender, global::System.EventArgs e )
        {
            global::System.DateTime RangeStart = System.DateTime.Now;
            global::System.DateTime RangeEnd = System.DateTime.Now;
            if ( Cal_MaxDate < RangeStart )
            {
                RangeStart = Cal_MaxDate;
            }
            // Quarter start taken from QuarterMonthArray: an end day in May gives April 1 of the
            // same year.
            RangeEnd = new System.DateTime( RangeStart.Year, QuarterMonthArray[ RangeStart.Month ], 1 );
            if ( Cal_MinDate > RangeEnd )
            {
                RangeEnd = Cal_MinDate;
            }
            if ( RangeEnd < Cal_MinDate )
            {
                RangeEnd = Cal_MinDate;
            }
            if ( RangeStart < Cal_MinDate )
            {
                RangeStart = Cal_MaxDate;
            }
            DateSelectStart.MinDate = Cal_MinDate;
            DateSelectStart.MaxDate = Cal_MaxDate;
            DateSelectEnd.MinDate = Cal_MinDate;
            DateSelectEnd.MaxDate = Cal_MaxDate;
            DateSelectStart.SetDate( RangeEnd );
            DateSelectStart.Refresh();
            DateSelectEnd.SetDate( RangeStart );
            DateSelectEnd.Refresh();
            UpdateDateLabels( RangeEnd, RangeStart );
        }

        private void Btn_QuarterLast_Click( global::System.Object sender, global::System.EventArgs e )
        {
            global::System.DateTime RangeStart = System.DateTime.Now;
            global::System.DateTime RangeEnd = System.DateTime.Now;
            if ( Cal_MaxDate < RangeStart )
            {
                RangeStart = Cal_MaxDate;
            }
            // y becomes the year of the previous quarter; it is decremented only when the current
            // quarter is the first.
            int y = RangeStart.Year;
            // Months 1 to 3 roll back to December 31 of the year before. Otherwise the end is the
            // last day of the month before the current quarter's first month: for May, the quarter
            // starts in month 4, so month 3 is used and the end is March 31.
            if ( RangeStart.Month < 4 )
            {
                RangeStart = new System.DateTime( --y, 12, 31 );
            }
            else
            {
                int m = QuarterMonthArray[ RangeStart.Month ] - 1;
                RangeStart = new System.DateTime( y, m, System.DateTime.DaysInMonth( y, m ) );
            }
            // The start is the first month of the quarter holding the new end day: December maps
            // to October 1 of y, March to January 1.
            int m1 = QuarterMonthArray[ RangeStart.Month ];
            RangeEnd = new System.DateTime( y, m1, 1 );
            if ( RangeEnd < Cal_MinDate )
            {
                RangeEnd = Cal_MinDate;
            }
            if ( RangeStart < Cal_MinDate )
            {
                RangeStart = Cal_MaxDate;
            }
            DateSelectStart.MinDate = Cal_MinDate;
            DateSelectStart.MaxDate = Cal_MaxDate;
            DateSelectEnd.MinDate = Cal_MinDate;
            DateSelectEnd.MaxDate = Cal_MaxDate;
            DateSelectStart.SetDate( RangeEnd );
            DateSelectStart.Refresh();
            DateSelectEnd.SetDate( RangeStart );
            DateSelectEnd.Refresh();
            UpdateDateLabels( RangeEnd, RangeStart );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // disposing is true for an explicit Dispose call; components is checked for null
            // before it is disposed.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DashChartCalendarSelect));
            this.DateSelectStart = new System.Windows.Forms.MonthCalendar();
            this.DateSelectEnd = new System.Windows.Forms.MonthCalendar();
            this.Btn_Ok = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.Btn_Today = new System.Windows.Forms.Button();
            this.Btn_Week = new System.Windows.Forms.Button();
            this.Btn_MonthToDate = new System.Windows.Forms.Button();
            this.Btn_YearToDate = new System.Windows.Forms.Button();
            this.Btn_MaxRange = new System.Windows.Forms.Button();
            this.Btn_QuarterToDate = new System.Windows.Forms.Button();
            this.Btn_QuarterLast = new System.Windows.Forms.Button();
            this.Lbl_BeginDateSelect = new System.Windows.Forms.Label();
            this.Lbl_EndDateSelect = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // DateSelectStart
            // 
            resources.ApplyResources(this.DateSelectStart, "DateSelectStart");
            this.DateSelectStart.MaxSelectionCount = 1;
            this.DateSelectStart.Name = "DateSelectStart";
            this.DateSelectStart.ShowToday = false;
            this.DateSelectStart.ShowTodayCircle = false;
            this.DateSelectStart.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.DateSelectedStart_DateSelected);
            // 
            // DateSelectEnd
            // 
            resources.ApplyResources(this.DateSelectEnd, "DateSelectEnd");
            this.DateSelectEnd.MaxSelectionCount = 1;
            this.DateSelectEnd.Name = "DateSelectEnd";
            this.DateSelectEnd.ShowToday = false;
            this.DateSelectEnd.ShowTodayCircle = false;
            this.DateSelectEnd.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.DateSelectedEnd_DateSelected);
            // 
            // Btn_Ok
            // 
            resources.ApplyResources(this.Btn_Ok, "Btn_Ok");
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Tag = "1057";
            this.Btn_Ok.UseVisualStyleBackColor = true;
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.Btn_Cancel, "Btn_Cancel");
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Tag = "1058";
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // Btn_Today
            // 
            resources.ApplyResources(this.Btn_Today, "Btn_Today");
            this.Btn_Today.Name = "Btn_Today";
            this.Btn_Today.Tag = "1114";
            this.Btn_Today.UseVisualStyleBackColor = true;
            this.Btn_Today.Click += new System.EventHandler(this.Btn_Today_Click);
            // 
            // Btn_Week
            // 
            resources.ApplyResources(this.Btn_Week, "Btn_Week");
            this.Btn_Week.Name = "Btn_Week";
            this.Btn_Week.Tag = "1115";
            this.Btn_Week.UseVisualStyleBackColor = true;
            this.Btn_Week.Click += new System.EventHandler(this.Btn_Week_Click);
            // 
            // Btn_MonthToDate
            // 
            resources.ApplyResources(this.Btn_MonthToDate, "Btn_MonthToDate");
            this.Btn_MonthToDate.Name = "Btn_MonthToDate";
            this.Btn_MonthToDate.Tag = "1116";
            this.Btn_MonthToDate.UseVisualStyleBackColor = true;
            this.Btn_MonthToDate.Click += new System.EventHandler(this.Btn_MonthToDate_Click);
            // 
            // Btn_YearToDate
            // 
            resources.ApplyResources(this.Btn_YearToDate, "Btn_YearToDate");
            this.Btn_YearToDate.Name = "Btn_YearToDate";
            this.Btn_YearToDate.Tag = "1119";
            this.Btn_YearToDate.UseVisualStyleBackColor = true;
            this.Btn_YearToDate.Click += new System.EventHandler(this.Btn_YearToDate_Click);
            // 
            // Btn_MaxRange
            // 
            resources.ApplyResources(this.Btn_MaxRange, "Btn_MaxRange");
            this.Btn_MaxRange.Name = "Btn_MaxRange";
            this.Btn_MaxRange.Tag = "1120";
            this.Btn_MaxRange.UseVisualStyleBackColor = true;
            this.Btn_MaxRange.Click += new System.EventHandler(this.Btn_MaxRange_Click);
            // 
            // Btn_QuarterToDate
            // 
            resources.ApplyResources(this.Btn_QuarterToDate, "Btn_QuarterToDate");
            this.Btn_QuarterToDate.Name = "Btn_QuarterToDate";
            this.Btn_QuarterToDate.Tag = "1117";
            this.Btn_QuarterToDate.UseVisualStyleBackColor = true;
            this.Btn_QuarterToDate.Click += new System.EventHandler(this.Btn_QuarterToDate_Click);
            // 
            // Btn_QuarterLast
            // 
            resources.ApplyResources(this.Btn_QuarterLast, "Btn_QuarterLast");
            this.Btn_QuarterLast.Name = "Btn_QuarterLast";
            this.Btn_QuarterLast.Tag = "1118";
            this.Btn_QuarterLast.UseVisualStyleBackColor = true;
            this.Btn_QuarterLast.Click += new System.EventHandler(this.Btn_QuarterLast_Click);
            // 
            // Lbl_BeginDateSelect
            // 
            resources.ApplyResources(this.Lbl_BeginDateSelect, "Lbl_BeginDateSelect");
            this.Lbl_BeginDateSelect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.Lbl_BeginDateSelect.Name = "Lbl_BeginDateSelect";
            // 
            // Lbl_EndDateSelect
            // 
            resources.ApplyResources(this.Lbl_EndDateSelect, "Lbl_EndDateSelect");
            this.Lbl_EndDateSelect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.Lbl_EndDateSelect.Name = "Lbl_EndDateSelect";
            // 
            // DashChartCalendarSelect
            // 
            this.AcceptButton = this.Btn_Ok;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.CancelButton = this.Btn_Cancel;
            this.ControlBox = false;
            this.Controls.Add(this.Lbl_EndDateSelect);
            this.Controls.Add(this.Lbl_BeginDateSelect);
            this.Controls.Add(this.Btn_QuarterLast);
            this.Controls.Add(this.Btn_QuarterToDate);
            this.Controls.Add(this.Btn_MaxRange);
            this.Controls.Add(this.Btn_YearToDate);
            this.Controls.Add(this.Btn_MonthToDate);
            this.Controls.Add(this.Btn_Week);
            this.Controls.Add(this.Btn_Today);
            this.Controls.Add(this.Btn_Cancel);
            this.Controls.Add(this.Btn_Ok);
            this.Controls.Add(this.DateSelectEnd);
            this.Controls.Add(this.DateSelectStart);
            this.Name = "DashChartCalendarSelect";
            this.Tag = "1113";
            this.TopMost = true;
            this.ResumeLayout(false);

        }



        #endregion
    }
}
