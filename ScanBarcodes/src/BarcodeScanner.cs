/*
 * Two Windows Forms user controls that wrap a barcode reader and pass each scan to a target text
 * box and to subscribers. A control is hooked to controls or forms with AddScanHandler: gaining
 * focus or activation arms the reader, and losing it disarms the reader. If the sender is exactly
 * a TextBox, it becomes the target field. One control opens and closes the port of an
 * OBSADEX.BHTCL.Scanner and reads its input when OnDone fires; the other builds a
 * Symbol.Barcode.Reader in its constructor and keeps one read request pending, issuing a new one
 * after every ReadNotify. Both write the text to the target field first, then raise ReadedEvent
 * with the raw reader data and ReadedDataEvent with the text.
 */
using System;
using System.Runtime.CompilerServices;
using Symbol.Barcode;
using Symbol.StandardForms;
using Forms = System.Windows.Forms;

namespace ScanBarcodes
{
    /// <summary>
    /// Scanner control over OBSADEX.BHTCL.Scanner; the port stays closed until a hooked control
    /// gets focus or a hooked form is activated.
    /// </summary>
    public class DensoScan : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// CtrlField is the current target text box, or null when the active sender was not a
        /// TextBox.
        /// </summary>
        public delegate void Readed(System.Windows.Forms.TextBox CtrlField, OBSADEX.BHTCL.Scanner.CodeInfo[] TheReaderData);
        public delegate void ReadedData(System.Windows.Forms.TextBox CtrlField, string Data);

        /// <summary>
        /// Code info from the most recent scan, overwritten on each OnDone before the events are
        /// raised.
        /// </summary>
        OBSADEX.BHTCL.Scanner.CodeInfo[] TheReaderData;
        private Readed ReadedHandler;

        /// <summary>
        /// The accessors are Synchronized, so they lock on the instance while adding or removing,
        /// and concurrent subscriptions do not overwrite each other.
        /// </summary>
        public event Readed ReadedEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { ReadedHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { ReadedHandler -= value; }
        }

        private ReadedData ReadedDataHandler;
        public event ReadedData ReadedDataEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { ReadedDataHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { ReadedDataHandler -= value; }
        }

        /// <summary>
        /// Created with the control and set to null only by the public Dispose.
        /// </summary>
        private OBSADEX.BHTCL.Scanner m_myScanner = new OBSADEX.BHTCL.Scanner();

        /// <summary>
        /// Set by ActivateScanner and left unchanged by DeactivateScanner, so it keeps the last
        /// focused text box until the next activation or Dispose.
        /// </summary>
        private System.Windows.Forms.TextBox CtrlField;
        /// <summary>
        /// When true, every leading '0' is removed from a scan, e.g. "000123" becomes "123" and
        /// "0000" becomes an empty string.
        /// </summary>
        private bool RemoveLeadingZeroOnScan;


        /// <summary>
        /// Only subscribes to OnDone; the port is opened later, by ActivateScanner.
        /// </summary>
        public DensoScan(bool RemoveLeadingZero)
        {
            m_myScanner.OnDone += new System.EventHandler(this.m_myScanner_OnDone);
            this.RemoveLeadingZeroOnScan = RemoveLeadingZero;
        }

        

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion

        /// <summary>
        /// Has the same signature as the inherited parameterless Dispose, so it runs when called
        /// through a DensoScan-typed reference; it releases the scanner, does not call
        /// Dispose(bool), and swallows any error.
        /// </summary>
        public void Dispose()
        {
            try
            {
                CtrlField = null;
                m_myScanner.OnDone -= new System.EventHandler(this.m_myScanner_OnDone);
                if (m_myScanner != null)
                {
                    m_myScanner.Dispose();
                    m_myScanner = null;
                }
            }
            catch { }
        }

        /// <summary>
        /// Focus on ctrl opens the port and loss of focus closes it; calling this twice for one
        /// control attaches both handlers twice.
        /// </summary>
        public void AddScanHandler(Forms.Control ctrl)
        {
            try
            {
                ctrl.GotFocus += new System.EventHandler(ActivateScanner);
                ctrl.LostFocus += new System.EventHandler(DeactivateScanner);
            }
            catch { }
        }

        /// <summary>
        /// Same arming for a whole form, driven by window activation instead of control focus.
        /// </summary>
        public void AddScanHandler(Forms.Form ctrl)
        {
            try
            {
                ctrl.Activated += new System.EventHandler(ActivateScanner);
                ctrl.Deactivate += new System.EventHandler(DeactivateScanner);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Steps run in order: read the text with Input(-1), trim zeros if asked, keep
        /// LastCodeInfo, fill the field, then raise both events, so subscribers see the field
        /// already filled. Any exception, including one thrown by a subscriber, skips the remaining
        /// steps and shows a "BarData Input Error" box.
        /// </summary>
        private void m_myScanner_OnDone(object sender, System.EventArgs e)
        {
            try
            {
                string Data = m_myScanner.Input(-1);
                if (this.RemoveLeadingZeroOnScan) Data = Data.TrimStart('0');

                this.TheReaderData = m_myScanner.LastCodeInfo;

                if (CtrlField != null) CtrlField.Text = Data;
                if (ReadedHandler != null) ReadedHandler(this.CtrlField, this.TheReaderData);
                if (ReadedDataHandler != null) ReadedDataHandler(this.CtrlField, Data);
            }
            catch (System.Exception xc)
            {
                Forms.MessageBox.Show(xc.Message, "BarData Input Error", Forms.MessageBoxButtons.OK, Forms.MessageBoxIcon.Exclamation, Forms.MessageBoxDefaultButton.Button1);
            }
        }

        private void ActivateScanner(object sender, System.EventArgs e)
        {
            try
            {
                // Exact type comparison: an instance of a class derived from TextBox does not
                // count and clears the target.
                if (sender.GetType() == typeof(Forms.TextBox))
                {
                    CtrlField = (Forms.TextBox)sender;
                    // Selects the field's current text.
                    CtrlField.SelectAll();
                }
                else
                {
                    CtrlField = null;
                }

                // Opening only when closed lets repeated activations from several hooked controls
                // share the open port; an open failure is reported but the target field stays set.
                if (!m_myScanner.PortOpen)
                {
                    try
                    {
                        m_myScanner.PortOpen = true;
                    }
                    catch (System.Exception xc)
                    {
                        Forms.MessageBox.Show(xc.Message, "Port Open Error", Forms.MessageBoxButtons.OK, Forms.MessageBoxIcon.Exclamation, Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
            catch (System.Exception xc)
            {
                Forms.MessageBox.Show(xc.Message, "Activate Scanner Error", Forms.MessageBoxButtons.OK, Forms.MessageBoxIcon.Exclamation, Forms.MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Closes the port when any hooked control loses focus or hooked form deactivates; moving
        /// focus between two hooked controls closes it and the next activation reopens it.
        /// </summary>
        private void DeactivateScanner(object sender, System.EventArgs e)
        {
            try
            {
                if (m_myScanner.PortOpen)
                {
                    try
                    {
                        m_myScanner.PortOpen = false;
                    }
                    catch (System.Exception xc)
                    {
                        Forms.MessageBox.Show(xc.Message, "Port Close Error", Forms.MessageBoxButtons.OK, Forms.MessageBoxIcon.Exclamation, Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }
    }

    /// <summary>
    /// Scanner control over Symbol.Barcode.Reader; the constructor selects a device, enables the
    /// reader and issues the first read, so it can scan before any control is hooked.
    /// </summary>
    public class PcSymbolScan : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// TheReaderData is the ReaderData returned by GetNextReaderData for the completed read.
        /// </summary>
        public delegate void Readed(System.Windows.Forms.TextBox CtrlField, Symbol.Barcode.ReaderData TheReaderData);
        public delegate void ReadedData(System.Windows.Forms.TextBox CtrlField, string Data);

        /// <summary>
        /// Created together in initRead and released in TermReader; they stay null when no device
        /// was chosen or creation failed, and most methods then do nothing.
        /// </summary>
        Symbol.Barcode.Reader MyReader;
        Symbol.Barcode.ReaderData MyReaderData;
        private Readed ReadedHandler;

        public event Readed ReadedEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { ReadedHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { ReadedHandler -= value; }
        }

        private ReadedData ReadedDataHandler;
        public event ReadedData ReadedDataEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { ReadedDataHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { ReadedDataHandler -= value; }
        }

        /// <summary>
        /// Created once in initRead and reused for every -= and +=, so the remove-then-add pairs
        /// keep at most one subscription each.
        /// </summary>
        private System.EventHandler MyReadNotifyHandler;
        private System.EventHandler MyStatusNotifyHandler;

        private System.Windows.Forms.TextBox CtrlField;

        /// <summary>
        /// If initRead returns false, no reader exists and the status and read steps are skipped;
        /// every exception is swallowed.
        /// </summary>
        public PcSymbolScan()
        {
            try
            {

                if (initRead())
                {
                    startStatus();
                    StartRead();
                }
            }
            catch (System.Exception)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion

        /// <summary>
        /// Clears the target so no text box is written after release, then tears the reader down.
        /// </summary>
        public void Dispose()
        {
            try
            {
                CtrlField = null;
                TermReader();
            }
            catch { }
        }

        /// <summary>
        /// Order matters: notifications are detached and the pending read flushed before the reader
        /// is disabled and disposed, and the reader data is released even if disabling or disposing
        /// the reader threw.
        /// </summary>
        private void TermReader()
        {

            try
            {

                if (MyReader != null)
                {

                    StopRead();
                    StopStatus();

                    try
                    {

                        MyReader.Actions.Disable();
                        MyReader.Dispose();
                        MyReader = null;

                    }
                    catch (System.Exception err)
                    {
                        System.Windows.Forms.MessageBox.Show(err.Message);
                    }
                }

                if (MyReaderData != null)
                {
                    MyReaderData.Dispose();
                    MyReaderData = null;
                }
            }
            catch { }
        }

        /// <summary>
        /// Focus on ctrl arms the reader and loss of focus disarms it; a failure to subscribe is
        /// shown in a message box.
        /// </summary>
        public void AddScanHandler(System.Windows.Forms.Control ctrl)
        {
            try
            {
                ctrl.GotFocus += new EventHandler(ReaderForm_Activated);
                ctrl.LostFocus += new EventHandler(ReaderForm_Deactivate);
            }
            catch (System.Exception xc) { System.Windows.Forms.MessageBox.Show(xc.Message); }
        }

        /// <summary>
        /// Form activation arms the reader and deactivation disarms it.
        /// </summary>
        public void AddScanHandler(System.Windows.Forms.Form ctrl)
        {
            try
            {
                ctrl.Activated += new EventHandler(ReaderForm_Activated);
                ctrl.Deactivate += new EventHandler(ReaderForm_Deactivate);
            }
            catch (System.Exception xc) { System.Windows.Forms.MessageBox.Show(xc.Message); }
        }

        /// <summary>
        /// Chooses the target field the same way as the other control: only an exact TextBox sender
        /// is kept. It then reattaches status notifications before any new read is started.
        /// </summary>
        public void ReaderForm_Activated(object sender, System.EventArgs e)
        {
            try
            {
                if (sender.GetType() == typeof(System.Windows.Forms.TextBox))
                {
                    this.CtrlField = (System.Windows.Forms.TextBox)sender;
                }
                else
                {
                    this.CtrlField = null;
                }

                startStatus();

                // A read is skipped while one is already pending, and when no reader was created.
                if (MyReaderData != null && !MyReaderData.IsPending)
                {
                    StartRead();
                }
            }
            catch (System.Exception ex) { System.Windows.Forms.MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Detaches the read and status handlers and flushes the pending request, so nothing
        /// scanned while out of focus reaches the field or the subscribers.
        /// </summary>
        public void ReaderForm_Deactivate(object sender, System.EventArgs e)
        {
            try
            {
                StopRead();
                StopStatus();
            }
            catch (System.Exception ex) { System.Windows.Forms.MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Removing before adding keeps a single ReadNotify subscription across repeated calls;
        /// Read then issues an asynchronous request into the shared MyReaderData buffer.
        /// </summary>
        private void StartRead()
        {
            try
            {

                if ((MyReader != null) && (MyReaderData != null))
                {
                    try
                    {
                        // The handler is attached once, before Read is issued, so the completion
                        // notification is not missed.
                        MyReader.ReadNotify -= this.MyReadNotifyHandler;
                        MyReader.ReadNotify += this.MyReadNotifyHandler;
                        MyReader.Actions.Read(MyReaderData);
                    }
                    catch (System.Exception err)
                    {
                        System.Windows.Forms.MessageBox.Show(err.Message);
                    }
                }
            }
            catch (System.Exception) { }
        }


        /// <summary>
        /// Does nothing without a reader; otherwise detaches ReadNotify and asks the reader to
        /// flush its pending requests.
        /// </summary>
        private void StopRead()
        {
            try
            {
                if (MyReader == null) return;

                try
                {
                    this.MyReader.ReadNotify -= this.MyReadNotifyHandler;
                    this.MyReader.Actions.Flush();
                }
                catch (System.Exception err)
                {
                    System.Windows.Forms.MessageBox.Show(err.Message);
                }

            }
            catch { }
        }

        /// <summary>
        /// Remove-then-add, so each activation leaves exactly one StatusNotify subscription.
        /// </summary>
        private void startStatus()
        {

            try
            {
                if (this.MyReader != null) this.MyReader.StatusNotify -= this.MyStatusNotifyHandler;
                if (this.MyReader != null) this.MyReader.StatusNotify += this.MyStatusNotifyHandler;
            }
            catch (System.Exception) { }
        }

        private void StopStatus()
        {

            try
            {
                if (this.MyReader != null) this.MyReader.StatusNotify -= this.MyStatusNotifyHandler;
            }
            catch { }
        }

        /// <summary>
        /// Takes the next completed result from the reader. On SUCCESS the data is handed on;
        /// otherwise the result code is shown as eight hex digits, e.g. code 5 appears as
        /// "00000005". In both cases a new read is issued, and any exception is swallowed.
        /// </summary>
        private void MyReader_ReadNotify(object sender, System.EventArgs e)
        {

            try
            {

                ReaderData TheReaderData = this.MyReader.GetNextReaderData();
                if (TheReaderData.Result == Symbol.Results.SUCCESS)
                {

                    HandleData(TheReaderData);

                }
                else
                {
                    Forms.MessageBox.Show(
                    "Read Failed\nResult = " + TheReaderData.Result.ToString("X8"),
                    "ReadNotify");
                }

                // The next read, so that the control keeps scanning while it has the focus.
                StartRead();
            }
            catch { }

        }

        /// <summary>
        /// Takes the queued status from the reader and discards it.
        /// </summary>
        private void MyReader_StatusNotify(object sender, System.EventArgs e)
        {

            try
            {
                if (this.MyReader != null) this.MyReader.GetNextStatus();
            }
            catch (System.Exception xc)
            {
                Forms.MessageBox.Show(xc.Message);
            }
        }

        /// <summary>
        /// Fills the target field before raising ReadedEvent and then ReadedDataEvent, so
        /// subscribers see the updated field; an exception shows a message and skips the later
        /// steps.
        /// </summary>
        private void HandleData(ReaderData TheReaderData)
        {

            try
            {

                if (CtrlField != null) CtrlField.Text = TheReaderData.Text;
                if (ReadedHandler != null) ReadedHandler(this.CtrlField, TheReaderData);
                if (ReadedDataHandler != null) ReadedDataHandler(this.CtrlField, TheReaderData.Text);

            }
            catch (System.Exception xc)
            {
                Forms.MessageBox.Show(xc.Message);
            }
        }

        /// <summary>
        /// Returns false at once if a reader already exists, so a repeated call never creates a
        /// second one. It picks a device from Device.AvailableDevices and builds a text buffer
        /// sized for the longest label. It enables the reader and creates both notification
        /// delegates; every exception, including the three Symbol exceptions caught by name,
        /// returns false.
        /// </summary>
        private bool initRead()
        {

            try
            {
                if (MyReader != null) return false;

                Symbol.Generic.Device MyDevice;

                MyDevice = SelectDevice.Select(Device.Title, Device.AvailableDevices);

                if (MyDevice == null)
                {
                    System.Windows.Forms.MessageBox.Show("No Device Selected", "SelectDevice");

                    return false;
                }

                this.MyReader = new Symbol.Barcode.Reader(MyDevice);
                this.MyReaderData = new ReaderData(ReaderDataTypes.Text,
                    ReaderDataLengths.MaximumLabel);

                this.MyReader.Actions.Enable();
                this.MyReadNotifyHandler = new System.EventHandler(this.MyReader_ReadNotify);
                this.MyStatusNotifyHandler = new EventHandler(this.MyReader_StatusNotify);

                return true;

            }
            catch (Symbol.Exceptions.OperationFailureException)
            {
                return false;
            }
            catch (Symbol.Exceptions.InvalidRequestException)
            {
                return false;
            }
            catch (Symbol.Exceptions.InvalidIndexerException)
            {
                return false;
            }
            catch (System.Exception)
            {
                return false;
            }

        }

    }
}
