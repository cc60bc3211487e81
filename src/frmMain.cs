/*
 * Repeatedly pings one address from the address box and lists each reply. Start checks the
 * address, stops any earlier worker and launches a background thread that sends an asynchronous
 * ping every two seconds until Flag_Exit is set. Each completion formats one line and hands it to
 * the list box through Invoke on the UI thread. The CurrentStatus setter ties Flag_Exit to which
 * controls are enabled, and a success plays a sound at most once per ten seconds.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Net.NetworkInformation;
using System.IO;
using System.Media;

namespace 网络状态mPing
{
    public partial class frmMain : Form
    {
        public frmMain()
        {
            // InitializeComponent must run first, because the status setter below uses mtxtIP,
            // btnStart and btnEnd, which are null until then.
            InitializeComponent();

            this.CurrentStatus = AppStatus.Unstart;
            this.mtxtIP.IPAddress = "74.125.227.2";
        }

        private AppStatus _CurrentStatus = AppStatus.Unstart;
        /// <summary>
        /// Unstart raises Flag_Exit so a running loop ends, and enables only the address box and
        /// Start; Pinging clears the flag and enables only End. Any other value only changes the
        /// stored field.
        /// </summary>
        private AppStatus CurrentStatus
        {
            get { return _CurrentStatus; }
            set
            {
                _CurrentStatus = value;
                switch (_CurrentStatus)
                {
                    case AppStatus.Unstart:
                        Flag_Exit = true;

                        mtxtIP.Enabled = true;
                        btnStart.Enabled = true;
                        btnEnd.Enabled = false;
                        break;
                    case AppStatus.Pinging:
                        Flag_Exit = false;

                        mtxtIP.Enabled = false;
                        btnStart.Enabled = false;
                        btnEnd.Enabled = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Written on the UI thread and read by the worker loop in DetailedPing, which checks no
        /// other stop signal.
        /// </summary>
        private bool Flag_Exit;
        private Thread ThreadPing;
        /// <summary>
        /// MinValue makes the first success of a session play the sound at once.
        /// </summary>
        private DateTime LastTime_PlaySound = DateTime.MinValue;

        private void StartPing()
        {
            if (String.IsNullOrEmpty(mtxtIP.IPAddress))
            {
                MessageBox.Show("IP地址无效，请检查。", "无效", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // An earlier loop is stopped first so it does not keep sending pings alongside the new
            // one.
            StopThreadPing();

            ThreadPing = new Thread(DetailedPing);
            ThreadPing.IsBackground = true;
            // StopThreadPing has just set Flag_Exit, so it is cleared before Start or the new loop
            // would end at once.
            Flag_Exit = false;
            CurrentStatus = AppStatus.Pinging;

            lbData.Items.Clear();
            ThreadPing.Start(mtxtIP.IPAddress);
        }



        private void EndPing()
        {
            StopThreadPing();

            CurrentStatus = AppStatus.Unstart;
        }



        /// <summary>
        /// Sends without waiting for replies; with a 5000 ms timeout and a 2000 ms pause, pings
        /// sent at 0, 2 and 4 s can all be outstanding at 4.5 s.
        /// </summary>
        private void DetailedPing(object obj)
        {
            string hostString = obj as string;
            if (String.IsNullOrEmpty(hostString))
                return;

            while (!Flag_Exit)
            {
                try
                {
                    Ping ping = new Ping();
                    ping.PingCompleted += new PingCompletedEventHandler(PingCompleted);
                    ping.SendAsync(hostString, 5000);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }

                Thread.Sleep(2000);
            }
        }

        private void PingCompleted(object sender, PingCompletedEventArgs e)
        {
            // Each ping is used once, so it is disposed as soon as it completes.
            ((Ping)sender).Dispose();

            string resultString = null;
            // Cancelled is checked first, then Error, then the reply; the first that yields text
            // decides the line.
            if (e.Cancelled)
            {
                resultString = "Ping Canncel";
            }

            if (String.IsNullOrEmpty(resultString))
                if (e.Error != null)
                    resultString = e.Error.Message;

            if (String.IsNullOrEmpty(resultString))
            {
                int nr;
                // Enum ToString gives digits only for a status with no named member, and such
                // replies are skipped.
                if (int.TryParse(e.Reply.Status.ToString(), out nr))
                    return;

                StringBuilder sbd = new StringBuilder();
                sbd.Append(e.Reply.Status.ToString());
                sbd.Append("\t\t");

                // For a 32-byte buffer, a 40 ms round trip and TTL 52 the line reads
                // "Success\t\tBytes=32\tTime=40ms\tTTL=52\t\t".
                if (e.Reply.Status == IPStatus.Success)
                {
                    sbd.Append("Bytes=");
                    sbd.Append(e.Reply.Buffer.Length.ToString());
                    sbd.Append("\t");
                    sbd.Append("Time=");
                    sbd.Append(e.Reply.RoundtripTime.ToString());
                    sbd.Append("ms\t");
                    sbd.Append("TTL=");
                    sbd.Append(e.Reply.Options.Ttl.ToString());
                    sbd.Append("\t\t");

                    //  10秒内只放一次提示声音
                    if ((DateTime.Now - LastTime_PlaySound).TotalMilliseconds >= 10000)
                    {
                        // Successes at 0 s, 4 s and 10 s play the sound at 0 s and 10 s only.
                        PlaySucessWav();
                        LastTime_PlaySound = DateTime.Now;
                    }
                }

                resultString = sbd.ToString();
            }

            if (String.IsNullOrEmpty(resultString))
                return;

            MethodInvoker pingMethodInvoker = new MethodInvoker(() =>
                {
                    lbData.BeginUpdate();
                    lbData.Items.Add(resultString);
                    // Selecting the last item keeps the newest reply in view.
                    lbData.SelectedIndex = lbData.Items.Count - 1;
                    lbData.EndUpdate();
                });

            // Invoke blocks this completion until the list box has been updated on the UI thread;
            // a reply that comes after the window is closed has no list box left and is dropped.
            try
            {
                this.Invoke(pingMethodInvoker);
            }
            catch (InvalidOperationException) { }
        }

        private void StopThreadPing()
        {
            Flag_Exit = true;
            this.LastTime_PlaySound = DateTime.MinValue;

            // The thread is aborted and nulled only when it is neither aborted nor stopped; pings
            // already sent still complete and add lines.
            if (ThreadPing != null
                && ThreadPing.ThreadState != ThreadState.Aborted)
            {
                if (ThreadPing.ThreadState != ThreadState.Stopped)
                {
                    ThreadPing.Abort();
                    ThreadPing = null;
                }
            }
        }

        private void PlaySucessWav()
        {
            try
            {
                // The sound is loaded before the resource stream is disposed, since Play may read
                // it later; any failure is swallowed so a sound problem never stops the ping display.
                using (Stream stream = 网络状态mPing.Properties.Resources.Sucess_wav)
                {
                    SoundPlayer player = new SoundPlayer(stream);
                    player.Load();
                    player.Play();
                }
            }
            catch { }
        }



        private void btnStart_Click(object sender, EventArgs e)
        {
            this.StartPing();
        }

        private void btnEnd_Click(object sender, EventArgs e)
        {
            this.EndPing();
        }

        private void frmMain_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            // Cancelling keeps the default help behaviour from starting, and the About window is
            // shown modally instead.
            e.Cancel = true;

            frmAbout formAbout = new frmAbout();
            formAbout.ShowDialog(this);
        }
    }
}
