/*
 * Shows a fixed-size dialog with a file path, its hash, an elapsed-time clock and a status line,
 * and watches the Process the caller stores in VODM503584. A one-second timer refreshes the clock
 * and marks the status Done once that process has exited. Stop kills a still-running process and
 * sets VODM957179, and closing the form stops the timer and runs the same Stop handler. While
 * VODM503584 is null, only the clock moves.
 */
using System;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace VODM545729
{
    public class WaveFormDisplayForm : Form
    {
        private System.ComponentModel.IContainer components;

        private Label label1;
        private Timer timer1;
        private Button button1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Button button2;
        private Label label6;
        private Label label7;
        private Label label8;

        private string filePath;
        private string hash;
        private bool flag;

        public bool VODM957179;
        private DateTime timeStamp;

        public Process VODM503584;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.button1 = new Button();
            this.button2 = new Button();
            this.timer1 = new Timer(this.components);
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 20);
            this.label1.Text = "File:";
            this.Controls.Add(this.label1);
            this.label2.Location = new System.Drawing.Point(80, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(300, 20);
            this.label2.Text = "";
            this.Controls.Add(this.label2);
            this.label3.Location = new System.Drawing.Point(12, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 20);
            this.label3.Text = "Hash:";
            this.Controls.Add(this.label3);
            this.label4.Location = new System.Drawing.Point(80, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(300, 20);
            this.label4.Text = "";
            this.Controls.Add(this.label4);
            this.label5.Location = new System.Drawing.Point(12, 60);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 20);
            this.label5.Text = "Elapsed:";
            this.Controls.Add(this.label5);
            this.label6.Location = new System.Drawing.Point(80, 60);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(300, 20);
            this.label6.Text = "00:00:00";
            this.Controls.Add(this.label6);
            this.label7.Location = new System.Drawing.Point(12, 84);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(64, 20);
            this.label7.Text = "Status:";
            this.Controls.Add(this.label7);
            this.label8.Location = new System.Drawing.Point(80, 84);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(300, 20);
            this.label8.Text = "Waiting";
            this.Controls.Add(this.label8);
            this.button1.Location = new System.Drawing.Point(224, 112);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.Text = "Stop";
            this.button1.Click += new EventHandler(this.OnThirdEvent);
            this.button2.Location = new System.Drawing.Point(305, 112);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.Text = "Close";
            this.button2.Click += new EventHandler(this.OnFourthEvent);
            this.timer1.Interval = 1000;
            this.timer1.Tick += new EventHandler(this.OnSecondEvent);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.ClientSize = new System.Drawing.Size(392, 147);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "WaveFormDisplayForm";
            this.Text = "Waveform";
            this.Load += new EventHandler(this.OnFirstEvent);
            this.FormClosing += new FormClosingEventHandler(this.OnFormClosing);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Path and hash are only stored here; the labels get them when the form loads.
        /// </summary>
        public WaveFormDisplayForm(string strFileFullPathName, string strHash)
        {
            filePath = strFileFullPathName;
            hash = strHash;
            InitializeComponent();
        }

        // shown: the file and its hash, and the clock starts
        private void OnFirstEvent(object sender, EventArgs e)
        {
            timeStamp = DateTime.Now;
            label2.Text = filePath;
            label4.Text = hash;
            timer1.Start();
        }

        private string FormatTimeSpan(TimeSpan time, bool flag)
        {
            // The hh custom format shows only the hours part, so 1 day 2 hours 3 minutes 4.5
            // seconds prints as 02:03:04, or as 02:03:04.500 when flag is true.
            return flag ? time.ToString(@"hh\:mm\:ss\.fff") : time.ToString(@"hh\:mm\:ss");
        }

        // every second: the elapsed time, and whether the process that makes the waveform has ended
        private void OnSecondEvent(object sender, EventArgs e)
        {
            label6.Text = FormatTimeSpan(DateTime.Now - timeStamp, false);
            if (VODM503584 != null && VODM503584.HasExited)
            {
                timer1.Stop();
                flag = true;
                label8.Text = "Done";
            }
        }

        // Stop: ends the process and the clock
        private void OnThirdEvent(object sender, EventArgs e)
        {
            if (VODM503584 != null && !VODM503584.HasExited)
            {
                timer1.Stop();
                VODM503584.Kill();
                VODM957179 = true;
                label8.Text = "Stopped";
            }
        }

        private void OnFourthEvent(object sender, EventArgs e)
        {
            Close();
        }

        private void OnFifthEvent(object sender, EventArgs e)
        {
        }

        private void OnSixthEvent(object sender, EventArgs e)
        {
        }

        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            // The timer is stopped here because the Stop handler only stops it when the process is
            // still running.
            timer1.Stop();
            OnThirdEvent(sender, e);
        }
    }
}
