/*
 * Drives the I-9028W dialog through its named controls against the simulated driver, then checks
 * what the form shows and what the driver holds. Open shows the form with its Activated handler
 * detached, so no monitor loop runs. After each action, Pass runs one monitoring step by
 * reflection. Refused closes the message box that a refused input raises and returns its text.
 * Driver state lasts for the whole process, so what one test writes to a slot is still there for a
 * later test that uses the same slot.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LANNOTRA;
using pac_i8028UNet;
using Xunit;

// The form keeps its slot in a static field and the module stand-in is one per process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace I9028W.Tests
{
    public class FormTests
    {
        /// <summary>
        /// Builds the slot description the same way Program.Main does, with a fixed module ID.
        /// </summary>
        static CIO Slot(short slot, int aoCh)
        {
            CIO io = new CIO();
            io.slotLocate = slot;
            io.module = new CModule();
            io.module.ID = "I-9028W";
            io.module.aoCh = aoCh;
            return io;
        }

        // Opens the dialog as the host does, but without its monitor loop: a test runs
        // one pass of it with Pass().
        static frmI9028W Open(short slot, int aoCh = 8)
        {
            frmI9028W form = new frmI9028W(Slot(slot, aoCh));
            // The handler is private, so it is found by name; if it is renamed, GetMethod gives
            // null and CreateDelegate throws.
            MethodInfo activated = typeof(frmI9028W).GetMethod("frmI9028W_Activated", BindingFlags.Instance | BindingFlags.NonPublic);
            // A delegate made for the same instance and method equals the one the form subscribed,
            // so -= removes it.
            form.Activated -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form, activated);
            // Show is modeless and returns at once, so the test keeps control of the form.
            form.Show();
            return form;
        }

        static void Pass(frmI9028W form)
        {
            // Runs one monitoring step in a fixed order: first the output status, then the
            // read-back. Both must stay parameterless instance methods, because Invoke passes no
            // arguments.
            foreach (string step in new[] { "GetLastOutputStatus", "ReadBack" })
                typeof(frmI9028W).GetMethod(step, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            // Searches the whole control tree and takes the first match; an unknown name throws
            // IndexOutOfRangeException.
            return (T)form.Controls.Find(name, true)[0];
        }

        static string Text(Form form, string name)
        {
            return Find<Control>(form, name).Text;
        }

        static void Type(Form form, string name, string text)
        {
            Find<TextBox>(form, name).Text = text;
        }

        static void Choose(Form form, string name, int index)
        {
            // Setting SelectedIndex raises SelectedIndexChanged, so the form's handler for the
            // combo runs just as it would after a user's choice.
            Find<ComboBox>(form, name).SelectedIndex = index;
        }

        static void Press(Form form, string name)
        {
            Button button = Find<Button>(form, name);
            // PerformClick does nothing unless the button can be selected, and a button on a tab
            // page that is not shown is not visible; the button's page is selected first.
            TabPage page = button.Parent as TabPage;
            if (page != null)
                ((TabControl)page.Parent).SelectedTab = page;
            button.PerformClick();
        }

        // Presses a button that should answer with a message box, closes the box and returns its
        // text (Mono's message box is a form that keeps it in msgbox_text).
        static string Refused(Form form, string name)
        {
            string message = null;
            // The timer ticks on the UI thread, and the message box's modal loop keeps pumping
            // messages, so Tick runs while Press is still waiting on the box.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                // Ticks before the box opens do nothing; if no box ever opens, Press returns and
                // message stays null.
                if (box == null)
                    return;
                message = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                box.Close();
            };
            timer.Start();
            Press(form, name);
            // Disposing after Press stops any tick that would otherwise fire during a later
            // action.
            timer.Dispose();
            return message;
        }

        static string ConsoleOf(Action action)
        {
            TextWriter console = System.Console.Out;
            StringWriter output = new StringWriter();
            System.Console.SetOut(output);
            // The finally restores the real console even when the action or an assertion inside it
            // throws.
            try { action(); }
            finally { System.Console.SetOut(console); }
            return output.ToString();
        }

        [Fact]
        public void ExecuteOpensTheDialogForTheSlot()
        {
            short firmware = 0;
            // Reads the version from the driver so the label can be compared with it: 0x0102
            // formats with "X" as "102".
            pac8028U.FirmwareVersion(1, ref firmware);
            string slot = null, firm = null, lib = null;
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            // Execute does not return until the dialog is closed, so the checks run inside its
            // message loop on a timer tick. Stop keeps a second tick from pressing Exit again.
            timer.Tick += delegate
            {
                Form form = Application.OpenForms.OfType<frmI9028W>().FirstOrDefault(f => f.Visible);
                if (form == null)
                    return;
                timer.Stop();
                slot = Text(form, "txtSlot");
                firm = Text(form, "lbFirm");
                lib = Text(form, "lbVer");
                Press(form, "btnExit");
            };
            timer.Start();
            IPlugin plugin = new LANNOTRA.I9028W();
            plugin.Execute(Slot(1, 8), false);
            timer.Dispose();

            Assert.Equal("1", slot);
            Assert.Equal(firmware.ToString("X"), firm);
            Assert.Equal(pac8028U.LibVersion().ToString("X"), lib);
            // No visible dialog may remain once Execute has returned.
            Assert.Empty(Application.OpenForms.OfType<frmI9028W>().Where(f => f.Visible));
        }

        [Fact]
        public void ADialogThatFailsToLoadIsReported()
        {
            // nine channels overrun the form's eight
            string output = ConsoleOf(() => new LANNOTRA.I9028W().Execute(Slot(1, 9), false));
            Assert.Contains("I-9028W Load Form Failed", output);
            // Mono ends a failed form with Application.Exit: take its quit message off the queue
            Application.DoEvents();
        }

        [Fact]
        public void SelectGainShowsEachChannelsCalibrationForTheRange()
        {
            using (frmI9028W form = Open(1))
            {
                foreach (short range in new short[] { 0, 5 })
                {
                    Choose(form, "cboGainSel", range);
                    // Only channels 0 and 7 are checked. With the driver's formula, range 5 on
                    // channel 7 gives gain 32000+700+50 = 32750 and offset 40+7-20 = 27.
                    for (int ch = 0; ch < 8; ch += 7)
                    {
                        ushort gain = 0;
                        short offset = 0;
                        pac8028U.ReadGainOffset(1, ch, range, ref gain, ref offset);
                        Assert.Equal(gain.ToString(), Text(form, "lbGain" + ch));
                        Assert.Equal(offset.ToString(), Text(form, "lbOffset" + ch));
                    }
                }
            }
        }

        [Fact]
        public void WriteAOReadsBackAndTheTitleShowsTheOutputStatus()
        {
            using (frmI9028W form = Open(2))
            {
                // Range 3 is +/-10 V; the read-back shows a sign, two integer digits and three
                // decimals, so -4.25 reads back as "-04.250".
                Choose(form, "cboDAGain0", 3);
                Type(form, "txtDA0", "-4.25");
                Press(form, "btnDA0");
                Choose(form, "cboDAGain1", 0);
                Type(form, "txtDA1", "2.5");
                Press(form, "btnDA1");
                Pass(form);

                Assert.Equal("-04.250", Text(form, "lbReadBack0"));
                Assert.Equal("02.500", Text(form, "lbReadBack1"));
                // The range combo is set back from the range stored with the read-back value.
                Assert.Equal(3, Find<ComboBox>(form, "cboDAGain0").SelectedIndex);
                Assert.StartsWith("Last Output Status as Noraml AO", form.Text);

                Type(form, "txtDA1", "2.5x");
                Assert.StartsWith("Output Value Error CH1 ", Refused(form, "btnDA1"));
                // Index 1 switches the form to hex, and Pass redraws the read-back in that format.
                Choose(form, "cboFormat", 1);
                Pass(form);
                Type(form, "txtDA0", "10000");
                // The five-digit hex text is refused, so channel 0 keeps its earlier value.
                Assert.StartsWith("Output Value Error CH0 ", Refused(form, "btnDA0"));
                Pass(form);
                // -4.25 V in +/-10 V is (5.75/20)*65535 = 18841.3, which rounds to 18841 = 0x4999.
                Assert.Equal("4999", Text(form, "lbReadBack0"));
            }
        }

        [Fact]
        public void SetPowerOnValueReadsBackUnderReadPowerOnValue()
        {
            using (frmI9028W form = Open(3))
            {
                // Range 1 is 0~10 V and range 4 is 4~20 mA. One press stores the power-on value of
                // every channel from its text box and range combo.
                Choose(form, "cboDAGain0", 1);
                Type(form, "txtDA0", "7.5");
                Choose(form, "cboDAGain7", 4);
                Type(form, "txtDA7", "12");
                Press(form, "btnPowerOn");
                // rdoPWR makes the read-back show the power-on block instead of the outputs.
                Find<RadioButton>(form, "rdoPWR").Checked = true;
                Pass(form);

                Assert.Equal("Power On Value", Text(form, "lbReadBack"));
                Assert.Equal("07.500", Text(form, "lbReadBack0"));
                Assert.Equal("12.000", Text(form, "lbReadBack7"));
                Assert.Equal(4, Find<ComboBox>(form, "cboDAGain7").SelectedIndex);

                // An empty text is refused, and channel 0's stored power-on value stays at 7.5.
                Type(form, "txtDA0", "");
                Assert.StartsWith("Output Value Error CH0 ", Refused(form, "btnPowerOn"));
                Pass(form);
                Assert.Equal("07.500", Text(form, "lbReadBack0"));
            }
        }

        [Fact]
        public void SetSafeValueReadsBackUnderReadSafeValue()
        {
            using (frmI9028W form = Open(4))
            {
                // Range 2 is +/-5 V; after rdoSafe is chosen, the read-back shows the safe-value
                // block.
                Choose(form, "cboDAGain0", 2);
                Type(form, "txtDA0", "-1.25");
                Press(form, "btnSafeValue");
                Find<RadioButton>(form, "rdoSafe").Checked = true;
                Pass(form);

                Assert.Equal("Safe Value", Text(form, "lbReadBack"));
                Assert.Equal("-01.250", Text(form, "lbReadBack0"));

                Type(form, "txtDA0", "1.2.5");
                Assert.StartsWith("Output Value Error CH0 ", Refused(form, "btnSafeValue"));
                Pass(form);
                Assert.Equal("-01.250", Text(form, "lbReadBack0"));
            }
        }

        [Fact]
        public void ThePowerOnTypeIsStoredAndShownOnReopening()
        {
            // Choosing 1 and then 0 shows that each choice is stored, not just left at the form's
            // default. A new form reads the type back from the driver.
            foreach (int type in new[] { 1, 0 })
            {
                using (frmI9028W form = Open(5))
                {
                    Choose(form, "cboPowerOn", type);
                    Press(form, "btnPowerOnType");
                }
                using (frmI9028W form = Open(5))
                    Assert.Equal(type, Find<ComboBox>(form, "cboPowerOn").SelectedIndex);
            }
        }

        /// <summary>
        /// Leaves channel 0 with safe value 1 V and output 4 V, then lets the module WDT time out
        /// after 1 second. The caller owns and disposes the form.
        /// </summary>
        static frmI9028W TimedOut(short slot, bool overwrite)
        {
            frmI9028W form = Open(slot);
            Choose(form, "cboDAGain0", 0);
            Type(form, "txtDA0", "1");
            Press(form, "btnSafeValue");
            Type(form, "txtDA0", "4");
            Press(form, "btnDA0");
            Type(form, "txtWDTTimeout", "1");
            Find<CheckBox>(form, "ckOverWrite").Checked = overwrite;
            Press(form, "btnEnModuleWDT");
            // Unchecking ckHostOK stops the pass from refreshing the module WDT; after enabling,
            // the form has it checked.
            Find<CheckBox>(form, "ckHostOK").Checked = false;
            // 1300 ms exceeds the 1 s timeout. The pass's driver calls then see the timeout and
            // copy the safe values over the outputs.
            Thread.Sleep(1300);
            Pass(form);
            return form;
        }

        [Fact]
        public void AModuleWDTTimeoutTurnsTheOutputsToTheirSafeValues()
        {
            using (frmI9028W form = TimedOut(6, false))
            {
                Assert.Equal("Last Output Status as Safe Value (WDT Timeout) ", form.Text);
                Assert.Equal("WDT Timeout ", Find<StatusBar>(form, "sbar").Text);
                Assert.Equal("01.000", Text(form, "lbReadBack0"));
                Assert.Equal("01.000", Text(form, "txtDA0"));
                Assert.True(Find<CheckBox>(form, "ckEnWDT").Checked);
                // a write now would end in "WDT Timeout , can not overwrite output data"
                Assert.Equal(-7, pac8028U.WriteAO(6, 0, 0, 4));

                // what the user types while the timeout lasts stays, also once the WDT is disabled
                Type(form, "txtDA0", "3");
                // Passes run during the timeout, and after the WDT is disabled, must not write the
                // driver's values over what the user typed.
                Type(form, "txtWDTTimeout", "5");
                Pass(form);
                Assert.Equal("3", Text(form, "txtDA0"));
                Assert.Equal("5", Text(form, "txtWDTTimeout"));
                Press(form, "btnDisModuleWDT");
                Type(form, "txtDA0", "2");
                Pass(form);
                Assert.Equal("2", Text(form, "txtDA0"));
            }
        }

        [Fact]
        public void AfterATimeoutWithOverwriteAWriteGoesThrough()
        {
            using (frmI9028W form = TimedOut(7, true))
            {
                Assert.Equal("01.000", Text(form, "lbReadBack0"));
                Type(form, "txtDA0", "3");
                // With overwrite on, the driver accepts the write after the timeout and sets the
                // output status back to normal.
                Press(form, "btnDA0");
                Pass(form);
                Assert.Equal("03.000", Text(form, "lbReadBack0"));
                Assert.StartsWith("Last Output Status as Noraml AO", form.Text);
            }
        }

        [Fact]
        public void AutoRefreshKeepsTheModuleWDTFromTimingOut()
        {
            using (frmI9028W form = Open(0))
            {
                Type(form, "txtWDTTimeout", "1");
                Press(form, "btnEnModuleWDT");
                Assert.True(Find<CheckBox>(form, "ckHostOK").Checked);
                // Six passes 300 ms apart last 1.8 s, longer than the 1 s timeout. Each pass
                // refreshes the WDT, so no gap reaches the timeout.
                for (int i = 0; i < 6; i++)
                {
                    Thread.Sleep(300);
                    Pass(form);
                }
                Assert.Equal("WDT OK", Find<StatusBar>(form, "sbar").Text);
                Type(form, "txtWDTTimeout", "x");
                // Both buttons check the timeout text first, and the message shows the text that
                // was refused.
                Assert.Equal("Timeout Error x", Refused(form, "btnDisModuleWDT"));
                Assert.Equal("Timeout Error x", Refused(form, "btnEnModuleWDT"));
                // Only with a valid timeout does Disable go through and clear ckEnWDT.
                Type(form, "txtWDTTimeout", "1");
                Press(form, "btnDisModuleWDT");
                Assert.False(Find<CheckBox>(form, "ckEnWDT").Checked);
            }
        }

        [Fact]
        public void EnableAndDisableOSWDT()
        {
            using (frmI9028W form = Open(1))
            {
                Type(form, "txtOSTimeout", "5");
                string output = ConsoleOf(() =>
                {
                    Press(form, "btnOSWDT");
                    Press(form, "btnDisOSWDT");
                });
                // The WDT number written is the slot number, 1 here.
                Assert.Contains("OS WDT 1 enabled, timeout 5 s", output);
                Assert.Contains("OS WDT 1 disabled", output);

                Type(form, "txtOSTimeout", "");
                // The empty console output shows that a refused timeout never reaches the OS WDT.
                Assert.Equal("", ConsoleOf(() => Assert.Equal("Timeout Error ", Refused(form, "btnOSWDT"))));
            }
        }

        [Fact]
        public void LoadFRAMListsWhatWasWritten()
        {
            // Debug is static and is read when the form is built, so it is set before Open. It is
            // cleared in finally so the other tests see three tabs.
            Utility.Debug = true;
            try
            {
                using (frmI9028W form = Open(5))
                {
                    Assert.Equal(5, Find<TabControl>(form, "tb").TabPages.Count);
                    // Power-on type index 1 is stored as 2, as the FRAM listing below shows.
                    Choose(form, "cboPowerOn", 1);
                    Press(form, "btnPowerOnType");
                    Choose(form, "cboFormat", 1);
                    Pass(form);
                    Choose(form, "cboDAGain2", 3);
                    // In hex format, the text is the chip data itself; it is listed back unchanged
                    // for channel 2 with range 3.
                    Type(form, "txtDA2", "ABCD");
                    Press(form, "btnDA2");
                    Press(form, "btnFRAM");

                    ListBox block0 = Find<ListBox>(form, "lstB0");
                    Assert.Contains("0 Power On Mode=> 02h", block0.Items.Cast<string>());
                    // Status 03h is the one a normal output write leaves.
                    Assert.Contains("1 Last Output Status=> 03h", block0.Items.Cast<string>());
                    Assert.Contains("CH2 Gain 3, ChipData ABCD", block0.Items.Cast<string>());
                    Assert.Equal("Retentive 2 Block [4]", Find<ListBox>(form, "listBox4").Items[0]);
                }
            }
            finally
            {
                Utility.Debug = false;
            }
        }

        [Fact]
        public void ExitClosesTheDialogAndStopsTheMonitorLoop()
        {
            frmI9028W form = Open(1);
            FieldInfo runFlag = typeof(frmI9028W).GetField("runFlag", BindingFlags.Instance | BindingFlags.NonPublic);
            // runFlag is set the way a running monitor loop would have it, so the test can show
            // that Exit clears it.
            runFlag.SetValue(form, true);
            Press(form, "btnExit");
            Assert.False((bool)runFlag.GetValue(form));
            // The form is not in a using block because Exit disposes it.
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void FloatAndHexShowTheSameOutput()
        {
            using (frmI9028W form = Open(2))
            {
                // In 0~10 V, 5 V is (5/10)*65535 = 32767.5. Math.Round rounds halves to even,
                // giving 32768 = 0x8000.
                Choose(form, "cboDAGain3", 1);
                Type(form, "txtDA3", "5");
                Press(form, "btnDA3");
                Choose(form, "cboFormat", 1);
                Pass(form);
                Assert.Equal("8000", Text(form, "txtDA3"));
                Assert.Equal("8000", Text(form, "lbReadBack3"));

                // FFFF is the top of the range, so it shows as 10.000 once the form is back in
                // float format.
                Type(form, "txtDA3", "FFFF");
                Press(form, "btnDA3");
                Choose(form, "cboFormat", 0);
                Pass(form);
                Assert.Equal("10.000", Text(form, "txtDA3"));
                Assert.Equal("10.000", Text(form, "lbReadBack3"));
            }
        }

        [Fact]
        public void ChoosingARangeResetsThatChannelsText()
        {
            using (frmI9028W form = Open(2))
            {
                Choose(form, "cboFormat", 0);
                Type(form, "txtDA4", "9.9");
                Type(form, "txtDA5", "9.9");
                // Choosing a range resets only that channel's text to the range's low end: 4~20 mA
                // gives "4.000" and 0~20 mA gives "0.000". In hex, the low end is chip data
                // "0000".
                Choose(form, "cboDAGain5", 4);
                Assert.Equal("4.000", Text(form, "txtDA5"));
                Choose(form, "cboDAGain5", 5);
                Assert.Equal("0.000", Text(form, "txtDA5"));
                Assert.Equal("9.9", Text(form, "txtDA4"));
                Choose(form, "cboFormat", 1);
                Choose(form, "cboDAGain5", 4);
                Assert.Equal("0000", Text(form, "txtDA5"));
            }
        }

        [Fact]
        public void AFourChannelModuleHidesChannelsFourToSeven()
        {
            using (frmI9028W form = Open(1, 4))
            {
                // Visible reads false for every control on a page that is not shown, so the
                // channel page is selected before the checks.
                Find<TabControl>(form, "tb").SelectedIndex = 1;
                foreach (string name in new[] { "lbCh", "txtDA", "cboDAGain", "btnDA", "lbReadBack" })
                {
                    Assert.True(Find<Control>(form, name + "3").Visible, name + "3");
                    Assert.False(Find<Control>(form, name + "4").Visible, name + "4");
                    Assert.False(Find<Control>(form, name + "7").Visible, name + "7");
                }
            }
        }

        [Fact]
        public void WithoutDebugTheModuleBlockAndFRAMTabsAreRemoved()
        {
            using (frmI9028W form = Open(1))
            {
                TabControl tb = Find<TabControl>(form, "tb");
                // Without Debug, only three tabs remain, and the watchdog tab ends up third.
                Assert.Equal(3, tb.TabPages.Count);
                Assert.Equal("Watchdog Configurations", tb.TabPages[2].Text);
            }
        }
    }
}
