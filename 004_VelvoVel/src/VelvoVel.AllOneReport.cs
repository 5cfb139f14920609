/*
 * Creates, tears down and resets the Windows Forms controls and print objects that this form uses
 * for its per-sensor graph views and its all-in-one report. The sensor cleanup methods for 10, 11
 * and 12 are alike in shape. Each checks its fields one by one and disposes the ones that are set.
 * The report panels form a two-level tree: the main report panel is attached to the form, and the
 * five remote panels are attached to the main panel. Creating a remote panel therefore needs the
 * main panel to exist first. Every create method disposes the old instance before replacing the
 * field, so it can be called again to rebuild.
 */
namespace VelvoVel
{
    partial class VelvoVel
    {
        /// <summary>
        /// Releases every control of the sensor 10 graph view: title, graph, axis and limit labels,
        /// data box, magnify and abnormal-list buttons, and the statistics and condition panels.
        /// The fields are not set to null afterwards, so a second call calls Dispose again on the
        /// same objects.
        /// </summary>
        private void Dispose_GraphSensor10()
        {
            // Each field is null-checked on its own, so the method works whether or not all, some
            // or none of these controls have been created yet.
            if (this.labelGraphSensor10Title != null)
                this.labelGraphSensor10Title.Dispose();
            if (this.GraphSensor10 != null)
                this.GraphSensor10.Dispose();
            if (this.labelGraph10Xmin != null)
                this.labelGraph10Xmin.Dispose();
            if (this.labelGraph10XMax != null)
                this.labelGraph10XMax.Dispose();
            if (this.labelGraph10YMin != null)
                this.labelGraph10YMin.Dispose();
            if (this.labelGraph10YMax != null)
                this.labelGraph10YMax.Dispose();
            if (this.labelGraph10PermittedMax != null)
                this.labelGraph10PermittedMax.Dispose();
            if (this.labelGraph10PermittedMin != null)
                this.labelGraph10PermittedMin.Dispose();
            if (this.richTextGraph10DataBox != null)
                this.richTextGraph10DataBox.Dispose();
            if (this.buttonGraph10OnePointMag != null)
                this.buttonGraph10OnePointMag.Dispose();
            if (this.buttonGraph10TwoPointMag != null)
                this.buttonGraph10TwoPointMag.Dispose();
            if (this.labelSensorKind10 != null)
                this.labelSensorKind10.Dispose();
            if (this.labelSensorInfo10 != null)
                this.labelSensorInfo10.Dispose();
            if (this.labelSensorLocation10 != null)
                this.labelSensorLocation10.Dispose();
            if (this.panelSensorStatistics10 != null)
                this.panelSensorStatistics10.Dispose();
            if (this.labelSensorTotal10 != null)
                this.labelSensorTotal10.Dispose();
            if (this.labelSensorRecordedMax10 != null)
                this.labelSensorRecordedMax10.Dispose();
            if (this.labelSensorRecordedMin10 != null)
                this.labelSensorRecordedMin10.Dispose();
            if (this.labelSensorAverage10 != null)
                this.labelSensorAverage10.Dispose();
            if (this.labelSensorSigma10 != null)
                this.labelSensorSigma10.Dispose();
            if (this.panelSensorCondition10 != null)
                this.panelSensorCondition10.Dispose();
            if (this.buttonGraph10AbnormalList != null)
                this.buttonGraph10AbnormalList.Dispose();
            // The panel field is disposed last, after all of the individual controls above it.
            if (this.panelGraphSensor10 != null)
                this.panelGraphSensor10.Dispose();
        }
        /// <summary>
        /// Does the same cleanup as the sensor 10 method for the sensor 11 fields, checking each
        /// for null, disposing it and leaving the field set.
        /// </summary>
        private void Dispose_GraphSensor11()
        {
            if (this.labelGraphSensor11Title != null)
                this.labelGraphSensor11Title.Dispose();
            if (this.GraphSensor11 != null)
                this.GraphSensor11.Dispose();
            if (this.labelGraph11Xmin != null)
                this.labelGraph11Xmin.Dispose();
            if (this.labelGraph11XMax != null)
                this.labelGraph11XMax.Dispose();
            if (this.labelGraph11YMin != null)
                this.labelGraph11YMin.Dispose();
            if (this.labelGraph11YMax != null)
                this.labelGraph11YMax.Dispose();
            if (this.labelGraph11PermittedMax != null)
                this.labelGraph11PermittedMax.Dispose();
            if (this.labelGraph11PermittedMin != null)
                this.labelGraph11PermittedMin.Dispose();
            if (this.richTextGraph11DataBox != null)
                this.richTextGraph11DataBox.Dispose();
            if (this.buttonGraph11OnePointMag != null)
                this.buttonGraph11OnePointMag.Dispose();
            if (this.buttonGraph11TwoPointMag != null)
                this.buttonGraph11TwoPointMag.Dispose();
            if (this.labelSensorKind11 != null)
                this.labelSensorKind11.Dispose();
            if (this.labelSensorInfo11 != null)
                this.labelSensorInfo11.Dispose();
            if (this.labelSensorLocation11 != null)
                this.labelSensorLocation11.Dispose();
            if (this.panelSensorStatistics11 != null)
                this.panelSensorStatistics11.Dispose();
            if (this.labelSensorTotal11 != null)
                this.labelSensorTotal11.Dispose();
            if (this.labelSensorRecordedMax11 != null)
                this.labelSensorRecordedMax11.Dispose();
            if (this.labelSensorRecordedMin11 != null)
                this.labelSensorRecordedMin11.Dispose();
            if (this.labelSensorAverage11 != null)
                this.labelSensorAverage11.Dispose();
            if (this.labelSensorSigma11 != null)
                this.labelSensorSigma11.Dispose();
            if (this.panelSensorCondition11 != null)
                this.panelSensorCondition11.Dispose();
            if (this.buttonGraph11AbnormalList != null)
                this.buttonGraph11AbnormalList.Dispose();
            if (this.panelGraphSensor11 != null)
                this.panelGraphSensor11.Dispose();
        }
        /// <summary>
        /// Does the same cleanup for the sensor 12 fields, in the same order, with the panel field
        /// disposed last.
        /// </summary>
        private void Dispose_GraphSensor12()
        {
            if (this.labelGraphSensor12Title != null)
                this.labelGraphSensor12Title.Dispose();
            if (this.GraphSensor12 != null)
                this.GraphSensor12.Dispose();
            if (this.labelGraph12Xmin != null)
                this.labelGraph12Xmin.Dispose();
            if (this.labelGraph12XMax != null)
                this.labelGraph12XMax.Dispose();
            if (this.labelGraph12YMin != null)
                this.labelGraph12YMin.Dispose();
            if (this.labelGraph12YMax != null)
                this.labelGraph12YMax.Dispose();
            if (this.labelGraph12PermittedMax != null)
                this.labelGraph12PermittedMax.Dispose();
            if (this.labelGraph2PermittedMin != null)
                this.labelGraph2PermittedMin.Dispose();
            if (this.richTextGraph12DataBox != null)
                this.richTextGraph12DataBox.Dispose();
            if (this.buttonGraph12OnePointMag != null)
                this.buttonGraph12OnePointMag.Dispose();
            if (this.buttonGraph12TwoPointMag != null)
                this.buttonGraph12TwoPointMag.Dispose();
            if (this.labelSensorKind12 != null)
                this.labelSensorKind12.Dispose();
            if (this.labelSensorInfo12 != null)
                this.labelSensorInfo12.Dispose();
            if (this.labelSensorLocation12 != null)
                this.labelSensorLocation12.Dispose();
            if (this.panelSensorStatistics12 != null)
                this.panelSensorStatistics12.Dispose();
            if (this.labelSensorTotal12 != null)
                this.labelSensorTotal12.Dispose();
            if (this.labelSensorRecordedMax12 != null)
                this.labelSensorRecordedMax12.Dispose();
            if (this.labelSensorRecordedMin12 != null)
                this.labelSensorRecordedMin12.Dispose();
            if (this.labelSensorAverage12 != null)
                this.labelSensorAverage12.Dispose();
            if (this.labelSensorSigma12 != null)
                this.labelSensorSigma12.Dispose();
            if (this.panelSensorCondition12 != null)
                this.panelSensorCondition12.Dispose();
            if (this.buttonGraph12AbnormalList != null)
                this.buttonGraph12AbnormalList.Dispose();
            if (this.panelGraphSensor12 != null)
                this.panelGraphSensor12.Dispose();
        }
        /// <summary>
        /// Builds a new empty main report panel and attaches it to the form. It must run before any
        /// of the remote panel methods, which add their panels to this one.
        /// </summary>
        private void Creat_panelMainAllOnePeport()
        {
            // Disposing the previous panel first keeps repeated calls from leaving an old panel
            // behind.
            if (this.panelMainAllOnePeport != null)
                this.panelMainAllOnePeport.Dispose();
            this.panelMainAllOnePeport = new System.Windows.Forms.Panel();
            // The panel gets no size or position here, so it keeps the Panel defaults until other
            // code lays it out.
            this.Controls.Add(this.panelMainAllOnePeport);
        }
        /// <summary>
        /// Replaces remote panel 0 with a new empty panel inside the main report panel. If the main
        /// panel field is still null, the Controls access below throws NullReferenceException.
        /// </summary>
        private void Creat_panelAllOneReportRemote0()
        {
            if (this.panelAllOneReportRemote0 != null)
                this.panelAllOneReportRemote0.Dispose();
            this.panelAllOneReportRemote0 = new System.Windows.Forms.Panel();
            // The panel is added to the main report panel, not to the form, so it is laid out in
            // the main panel's client area.
            this.panelMainAllOnePeport.Controls.Add(this.panelAllOneReportRemote0);
        }
        /// <summary>
        /// Same replace-and-attach step for remote panel 1; it also needs the main report panel to
        /// exist.
        /// </summary>
        private void Creat_panelAllOneReportRemote1()
        {
            if (this.panelAllOneReportRemote1 != null)
                this.panelAllOneReportRemote1.Dispose();
            this.panelAllOneReportRemote1 = new System.Windows.Forms.Panel();
            this.panelMainAllOnePeport.Controls.Add(this.panelAllOneReportRemote1);
        }
        /// <summary>
        /// Same replace-and-attach step for remote panel 2.
        /// </summary>
        private void Creat_panelAllOneReportRemote2()
        {
            if (this.panelAllOneReportRemote2 != null)
                this.panelAllOneReportRemote2.Dispose();
            this.panelAllOneReportRemote2 = new System.Windows.Forms.Panel();
            this.panelMainAllOnePeport.Controls.Add(this.panelAllOneReportRemote2);
        }
        /// <summary>
        /// Same replace-and-attach step for remote panel 3.
        /// </summary>
        private void Creat_panelAllOneReportRemote3()
        {
            if (this.panelAllOneReportRemote3 != null)
                this.panelAllOneReportRemote3.Dispose();
            this.panelAllOneReportRemote3 = new System.Windows.Forms.Panel();
            this.panelMainAllOnePeport.Controls.Add(this.panelAllOneReportRemote3);
        }
        /// <summary>
        /// Same replace-and-attach step for remote panel 4.
        /// </summary>
        private void Creat_panelAllOneReportRemote4()
        {
            if (this.panelAllOneReportRemote4 != null)
                this.panelAllOneReportRemote4.Dispose();
            this.panelAllOneReportRemote4 = new System.Windows.Forms.Panel();
            this.panelMainAllOnePeport.Controls.Add(this.panelAllOneReportRemote4);
        }
        /// <summary>
        /// Disposes the main report panel and then each of the five remote panels. Each field is
        /// checked for null on its own, and every field keeps its reference after disposal.
        /// </summary>
        private void Dispose_AllOneReport()
        {
            if (this.panelMainAllOnePeport != null)
                this.panelMainAllOnePeport.Dispose();
            if (this.panelAllOneReportRemote0 != null)
                this.panelAllOneReportRemote0.Dispose();
            if (this.panelAllOneReportRemote1 != null)
                this.panelAllOneReportRemote1.Dispose();
            if (this.panelAllOneReportRemote2 != null)
                this.panelAllOneReportRemote2.Dispose();
            if (this.panelAllOneReportRemote3 != null)
                this.panelAllOneReportRemote3.Dispose();
            if (this.panelAllOneReportRemote4 != null)
                this.panelAllOneReportRemote4.Dispose();
        }
        /// <summary>
        /// Rebuilds the two print dialogs and the two print documents used for report and graph
        /// printing. Each one gets new PrinterSettings, and each document also gets new default
        /// PageSettings. Existing instances are disposed first, so calling this again discards any
        /// printer or page choices made earlier.
        /// </summary>
        private void Init_PrintResorces()
        {
            if (this.PDATDialog != null)
                this.PDATDialog.Dispose();
            // The report dialog and the graph dialog each get their own PrinterSettings object, so
            // a printer chosen in one dialog does not change the other.
            this.PDATDialog = new System.Windows.Forms.PrintDialog();
            this.PDATDialog.PrinterSettings = new System.Drawing.Printing.PrinterSettings();
            if (this.GraphDialog != null)
                this.GraphDialog.Dispose();
            this.GraphDialog = new System.Windows.Forms.PrintDialog();
            this.GraphDialog.PrinterSettings = new System.Drawing.Printing.PrinterSettings();
            if (docToPrint != null)
                docToPrint.Dispose();
            // The report document and the graph document are also kept separate. Each has its own
            // page and printer settings, so each can be set up on its own.
            this.docToPrint = new System.Drawing.Printing.PrintDocument();
            this.docToPrint.DefaultPageSettings = new System.Drawing.Printing.PageSettings();
            this.docToPrint.PrinterSettings = new System.Drawing.Printing.PrinterSettings();
            if (graphToPrint != null)
                graphToPrint.Dispose();
            this.graphToPrint = new System.Drawing.Printing.PrintDocument();
            this.graphToPrint.DefaultPageSettings = new System.Drawing.Printing.PageSettings();
            this.graphToPrint.PrinterSettings = new System.Drawing.Printing.PrinterSettings();
        }
    }
}
