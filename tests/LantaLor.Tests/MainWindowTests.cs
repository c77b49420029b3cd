/*
 * Drives the main window through its private fields and handlers to check three things: numeric
 * boxes are filtered and clamped, the values shown at closing come back in the next window, and
 * the About and Help menu entries each open their window. Each test runs in its own temporary
 * working directory. Dispose closes every form left open and removes that directory.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The windows share one X display and Mono's WinForms state: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LantaLor.Tests
{
    // The windows' controls and handlers are private: the tests reach them as the events do.
    internal static class Private
    {
        /// <summary>
        /// Looks up a private instance field by name; a misspelled name makes GetField return null,
        /// so the test fails with an exception rather than reading a wrong control.
        /// </summary>
        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        internal static void Set(object owner, string name, object value)
        {
            owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(owner, value);
        }

        /// <summary>
        /// Chooses the method by the runtime types of the arguments, so no argument may be null,
        /// because GetType would throw on it.
        /// </summary>
        internal static void Call(object owner, string name, params object[] args)
        {
            owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic, null, args.Select(a => a.GetType()).ToArray(), null).Invoke(owner, args);
        }
    }

    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// Kept so Dispose can restore the working directory the test runner started with.
        /// </summary>
        private readonly string oldDirectory = Directory.GetCurrentDirectory();
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets a fresh random folder and
        /// no ControlContent.xml carries over from another test.
        /// </summary>
        private readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        public MainWindowTests()
        {
            // MainWindow keeps its values in ControlContent.xml in the working directory.
            Directory.SetCurrentDirectory(dir);
        }

        public void Dispose()
        {
            // Copied to an array first because disposing a form removes it from OpenForms during
            // the loop; this also closes the About and Help windows the handlers opened.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                form.Dispose();
            }
            // Restored before the delete so the temporary folder is no longer the working
            // directory when it is removed.
            Directory.SetCurrentDirectory(oldDirectory);
            Directory.Delete(dir, true);
        }

        [Fact]
        public void NumericBoxKeepsDigitsAndClosingKeepsValuesForTheNextStart()
        {
            MainWindow first = new MainWindow();
            // Showing creates the window handle, so Close below runs the form's closing events
            // instead of only disposing it.
            first.Show();
            // Setting the text this way filters it as typing would: letters, the dash and the
            // space are removed, leaving "800".
            Private.Field<TextBox>(first, "TextBoxXRes").Text = "8a0-0 ";
            Private.Field<CheckBox>(first, "checkBoxDIR_GPIOC").Checked = true;
            Private.Field<TextBox>(first, "textBoxComment").Text = "kept";
            // Values above a field's range become its largest value, so closing can parse them.
            Private.Field<TextBox>(first, "TextBoxYRes").Text = "70000";
            // 300 does not fit the AC bias box's range and is clamped to 255.
            Private.Field<TextBox>(first, "TextBoxACB").Text = "300";
            Assert.Equal("800", Private.Field<TextBox>(first, "TextBoxXRes").Text);
            Assert.Equal("65535", Private.Field<TextBox>(first, "TextBoxYRes").Text);
            Assert.Equal("255", Private.Field<TextBox>(first, "TextBoxACB").Text);
            first.Close();

            Assert.True(File.Exists("ControlContent.xml"));
            // This window is never shown; its constructor alone must read ControlContent.xml from
            // the temporary directory.
            MainWindow second = new MainWindow();
            Assert.Equal("800", Private.Field<TextBox>(second, "TextBoxXRes").Text);
            Assert.Equal("65535", Private.Field<TextBox>(second, "TextBoxYRes").Text);
            Assert.Equal("255", Private.Field<TextBox>(second, "TextBoxACB").Text);
            Assert.True(Private.Field<CheckBox>(second, "checkBoxDIR_GPIOC").Checked);
            Assert.Equal("kept", Private.Field<TextBox>(second, "textBoxComment").Text);
            Assert.EndsWith(" v1.5.0.0", second.Text);
        }

        [Fact]
        public void AboutMenuShowsTheVersionString()
        {
            MainWindow main = new MainWindow();
            // The handler is called with the window as sender, the same arguments a menu click
            // passes.
            Private.Call(main, "submenuAbout_Click", main, EventArgs.Empty);

            // Single fails if the handler opened no About window or more than one.
            AboutWindow about = Application.OpenForms.OfType<AboutWindow>().Single();
            Assert.Contains(about.Controls.Cast<Control>(), c => c.Text.Contains("v1.5.0.0"));
        }

        [Fact]
        public void HelpMenuOpensTheHelpWindow()
        {
            MainWindow main = new MainWindow();
            Private.Call(main, "submenuHelp_Click", main, EventArgs.Empty);

            Assert.True(Application.OpenForms.OfType<HelpWindow>().Single().Visible);
        }
    }
}
