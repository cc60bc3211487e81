/*
 * xUnit tests that open the real main window and drive it through button clicks, reflection calls
 * to protected handlers and pumped messages, then check what it shows. Open shows the form and
 * pumps once, so handles exist before any control is touched. Pump keeps the message loop turning
 * while ping replies and timers arrive. Parallel runs are off for the assembly because one test
 * swaps the process-wide Console.Out.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using 网络状态mPing;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class frmMainTests
{
    // The main window as Program starts it, shown so that its handles and messages are real.
    private static frmMain Open()
    {
        frmMain form = new frmMain();
        form.Show();
        Application.DoEvents();
        return form;
    }

    private static T Find<T>(Control parent, string name) where T : Control
    {
        // Looks up a direct child by Name only, so controls nested inside the IP box need that box
        // as the parent; a missing name gives null.
        return (T)parent.Controls[name];
    }

    // Pumps the window's messages until done() holds or the time is up.
    private static bool Pump(int milliseconds, Func<bool> done)
    {
        DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
        while (!done() && DateTime.Now < end)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
        // Checks done once more after the loop, so a condition met on the last pump still counts;
        // false means the time ran out.
        return done();
    }

    [Fact]
    public void MainWindowOpensReadyToStart()
    {
        using (frmMain form = Open())
        {
            Assert.Equal("74.125.227.2", Find<mMaskedTextBox>(form, "mtxtIP").IPAddress);
            Assert.True(Find<Button>(form, "btnStart").Enabled);
            Assert.False(Find<Button>(form, "btnEnd").Enabled);
            // Pixel (8, 8) of the window icon is expected to be fully transparent.
            Assert.Equal(0, form.Icon.ToBitmap().GetPixel(8, 8).A);
        }
    }

    [Fact]
    public void IPBoxGivesTheTypedAddressOrNull()
    {
        using (frmMain form = Open())
        {
            mMaskedTextBox box = Find<mMaskedTextBox>(form, "mtxtIP");
            box.IPAddress = null;
            box.Controls["txtIP1"].Focus();
            // Each key goes to the focused part, which takes it unless the box handles it.
            foreach (char key in "12x7.0.0.1")
            {
                // The box moves focus when '.' is typed, so the receiving part is found again for
                // each key.
                TextBox part = box.Controls.OfType<TextBox>().Single(t => t.Focused);
                KeyPressEventArgs press = new KeyPressEventArgs(key);
                // OnKeyPress is protected and is reached by reflection; it raises KeyPress, where
                // the box's handler marks keys as handled.
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(part, new object[] { press });
                // The test appends unhandled keys itself, so 'x' and each '.' are dropped and the
                // parts become 127, 0, 0 and 1.
                if (!press.Handled)
                    part.AppendText(key.ToString());
            }
            Assert.Equal("127.0.0.1", box.IPAddress);

            box.Controls["txtIP4"].Text = "256";
            Assert.Null(box.IPAddress);

            // An empty string clears all four parts, and an empty part fails TryParse, so the
            // getter gives null.
            box.IPAddress = "";
            Assert.Null(box.IPAddress);
        }
    }

    [Fact]
    public void HelpButtonOpensAboutBox()
    {
        using (frmMain form = Open())
        {
            frmAbout about = null;
            string name = null, version = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            // The dialog is shown modally and blocks the Invoke below. This timer runs inside that
            // modal loop: it waits until the form is modal, reads its labels, then closes it with
            // OK.
            timer.Tick += (s, e) =>
            {
                about = Application.OpenForms.OfType<frmAbout>().FirstOrDefault();
                if (about == null || !about.Modal)
                    return;
                timer.Stop();
                name = about.Controls["lblName"].Text;
                version = about.Controls["lblVersion"].Text;
                ((Button)about.Controls["btnOK"]).PerformClick();
            };
            timer.Start();

            CancelEventArgs args = new CancelEventArgs();
            // OnHelpButtonClicked is protected; calling it acts as a click on the title bar's help
            // button, and the form is expected to cancel the default help handling.
            typeof(Form).GetMethod("OnHelpButtonClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { args });

            Assert.True(args.Cancel);
            Assert.Same(form, about.Owner);
            Assert.Equal("上网检测", name);
            Assert.Contains("1.0.0", version);
            // The OK click hides the modal dialog, so it is no longer visible once the call
            // returns.
            Assert.False(about.Visible);
        }
    }

    [Fact]
    public void StartListsRepliesAndEndStopsThem()
    {
        using (frmMain form = Open())
        {
            mMaskedTextBox box = Find<mMaskedTextBox>(form, "mtxtIP");
            Button start = Find<Button>(form, "btnStart"), end = Find<Button>(form, "btnEnd");
            ListBox list = Find<ListBox>(form, "lbData");
            box.IPAddress = "127.0.0.1";

            start.PerformClick();
            // Two lines show that the send repeats; loopback replies should arrive well within 8
            // s.
            Assert.True(Pump(8000, () => list.Items.Count >= 2));
            Assert.All(list.Items.Cast<string>(), line => Assert.Matches(@"^Success\t\tBytes=\d+\tTime=\d+ms\tTTL=\d+", line));
            // The newest line is expected to be selected.
            Assert.Equal(list.Items.Count - 1, list.SelectedIndex);
            Assert.False(box.Enabled || start.Enabled);
            Assert.True(end.Enabled);

            end.PerformClick();
            Assert.True(box.Enabled && start.Enabled);
            Assert.False(end.Enabled);
            int lines = list.Items.Count;
            // A condition that never holds turns Pump into a plain 3 s wait, giving any late reply
            // time to land before the count is compared.
            Pump(3000, () => false);
            Assert.Equal(lines, list.Items.Count);

            // A reply that comes after the window is closed is dropped, not thrown on its pool thread.
            Ping ping = new Ping();
            PingCompletedEventArgs reply = null;
            ping.PingCompleted += (s, e) => reply = e;
            ping.SendAsync("127.0.0.1", 5000, null);
            Assert.True(Pump(5000, () => reply != null));
            form.Close();
            // A real reply is passed to PingCompleted after Close; the test passes only if the
            // call returns without throwing.
            typeof(frmMain).GetMethod("PingCompleted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { ping, reply });
        }
    }

    [Fact]
    public void FailedSendWaitsBeforeTheNextTry()
    {
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        // Console is redirected so the form's error lines can be counted; the synchronized writer
        // keeps writes from any thread whole.
        Console.SetOut(TextWriter.Synchronized(output));
        try
        {
            using (frmMain form = Open())
            {
                // This address is used as a target whose send fails.
                Find<mMaskedTextBox>(form, "mtxtIP").IPAddress = "0.0.0.0";
                Find<Button>(form, "btnStart").PerformClick();
                Pump(3000, () => false);
                Find<Button>(form, "btnEnd").PerformClick();
            }
        }
        finally
        {
            // Restored in finally so that a failure here does not leave later tests writing into
            // this buffer.
            Console.SetOut(console);
        }
        // Each failed try writes its error once; two tries at most fit in 3 s.
        Assert.InRange(output.ToString().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Length, 1, 6);
    }
}
