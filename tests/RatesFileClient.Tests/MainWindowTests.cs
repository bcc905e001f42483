/*
 * Drives the main window, RepoFileClient, through its private controls: starting without settings,
 * the handler for exceptions out of window event handlers, saving and reloading settings, and the
 * link to the newest rates file. xUnit builds a fresh instance for each test, so the constructor
 * and Dispose delete config.xml in the startup folder and every test begins with no saved
 * settings. Windows are closed through Close, which also takes them off the static
 * MessageProcessing.ChangeFileXML event.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace RatesFileClient.Tests
{
    /// <summary>
    /// The main window as Program.Main creates it.
    /// </summary>
    public class MainWindowTests : IDisposable
    {
        private readonly string configFile = Path.Combine(Application.StartupPath, "config.xml");

        public MainWindowTests()
        {
            File.Delete(configFile);
        }

        public void Dispose()
        {
            File.Delete(configFile);
        }

        private static string LogText(RepoFileClient window)
        {
            return Helpers.Field<RichTextBox>(window, "tbLog").Text;
        }

        /// <summary>
        /// Closes the window and takes it off MessageProcessing.ChangeFileXML: the program has one
        /// window a process, so a closed one stays subscribed and would fail the next test's event.
        /// </summary>
        private static void Close(RepoFileClient window)
        {
            window.Close();
            // Delegate.CreateDelegate rebuilds a delegate for the same window and handler method;
            // delegates with the same target and method compare equal, so -= removes this window's
            // own subscription.
            MessageProcessing.ChangeFileXML -= (MessageProcessing.ChangeFileXMLHandler)Delegate.CreateDelegate(typeof(MessageProcessing.ChangeFileXMLHandler), window,
                typeof(RepoFileClient).GetMethod("MessageProcessing_ChangeFileXML", BindingFlags.NonPublic | BindingFlags.Instance));
        }

        [Fact]
        public void StartsWithoutConfigAndClosingEndsTheWorker()
        {
            var window = new RepoFileClient();
            window.Show();

            // Without config.xml the window is expected to log that configuration loading stopped.
            Assert.Contains("Загрузка конфигурации остановлена", LogText(window));

            // The worker thread is read before Close so the test can check that closing the window
            // ends it within ten seconds.
            Thread worker = Helpers.Field<Thread>(Helpers.Field<MessageProcessing>(window, "processingModule"), "workerThread");
            Close(window);
            Assert.True(worker.Join(10000));
        }

        [Fact]
        public void ExceptionInAWindowHandlerIsLoggedAndShown()
        {
            string logFile = Config.GetFullFilePath("RatesFileClient.log");
            // Logger appends to this same file, so deleting it first keeps entries from earlier
            // runs out of the assertion.
            File.Delete(logFile);
            string shown = null;
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            // Invoke below blocks this thread, so a tick can only run inside a modal dialog's own
            // message loop; it records the dialog's caption and closes it, which lets Invoke
            // return.
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(form => form.Modal).ToArray())
                {
                    shown = form.Text;
                    form.Close();
                }
            };
            timer.Start();

            // As Application.ThreadException calls it for an exception out of a window's event handler.
            typeof(RepoFileClient).Assembly.GetType("RatesFileClient.Program")
                .GetMethod("Application_ThreadException", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { null, new ThreadExceptionEventArgs(new InvalidOperationException("Нет файла ставок")) });
            timer.Dispose();

            Assert.Contains("System.InvalidOperationException: Нет файла ставок", File.ReadAllText(logFile));
            Assert.NotNull(shown);
        }

        [Fact]
        public void SavedSettingsAreShownOnTheNextStart()
        {
            var window = new RepoFileClient();
            window.Show();
            Helpers.Field<TextBox>(window, "tbInput").Text = "/tmp/rates-input";
            Helpers.Field<TextBox>(window, "tbServiceEndPoint").Text = "http://127.0.0.1:8081/RatesService.asmx";
            Helpers.Field<NumericUpDown>(window, "nudTimerInterval").Value = 7;
            Helpers.Field<TextBox>(window, "tbProxyAddress").Text = "127.0.0.1";
            Helpers.Field<TextBox>(window, "tbProxyLogin").Text = "proxyuser";
            Helpers.Field<MaskedTextBox>(window, "mtbProxyPassword").Text = "Secret-Pass1";
            // Button.PerformClick raises Click only for a button that can be selected, so the tab
            // is switched before the click.
            Helpers.Field<TabControl>(window, "tcMain").SelectedTab = Helpers.Field<TabPage>(window, "tpDir");
            Helpers.Field<Button>(window, "btnWriteCfg").PerformClick();
            Assert.Contains("Конфигурация успешно сохранена", LogText(window));
            Close(window);

            // The password must not appear as plain text in config.xml, yet the next window has to
            // restore it.
            Assert.DoesNotContain("Secret-Pass1", File.ReadAllText(configFile));

            var next = new RepoFileClient();
            next.Show();
            Assert.Contains("Конфигурация успешно загружена", LogText(next));
            Assert.Equal("/tmp/rates-input", Helpers.Field<TextBox>(next, "tbInput").Text);
            Assert.Equal("http://127.0.0.1:8081/RatesService.asmx", Helpers.Field<TextBox>(next, "tbServiceEndPoint").Text);
            Assert.Equal(7, Helpers.Field<NumericUpDown>(next, "nudTimerInterval").Value);
            Assert.Equal("127.0.0.1", Helpers.Field<TextBox>(next, "tbProxyAddress").Text);
            Assert.Equal("proxyuser", Helpers.Field<TextBox>(next, "tbProxyLogin").Text);
            Assert.Equal("Secret-Pass1", Helpers.Field<MaskedTextBox>(next, "mtbProxyPassword").Text);
            Close(next);
        }

        [Fact]
        public void NewestRatesFileIsShownAsALinkToItsFullPath()
        {
            string inputDir = Helpers.TempFolder();
            string ratesFile = Path.Combine(inputDir, "rates-20261213_103000.xml");
            File.WriteAllText(ratesFile, "<RATES />");
            Assert.True(Config.SaveConfig(new ParametersStruct { InputDir = inputDir, TimerInterval = 1 }, configFile));
            // LastFileName is static and keeps its value across tests, so it is cleared before the
            // window starts.
            MessageProcessing.LastFileName = null;

            var window = new RepoFileClient();
            window.Show();
            LinkLabel link = Helpers.Field<LinkLabel>(window, "lnkFileXML");
            // The links and the Enabled state are read before Close so they describe the open
            // window.
            var links = link.Links.Cast<LinkLabel.Link>().ToArray();
            bool enabled = link.Enabled;
            Close(window);

            Assert.True(enabled);
            var only = Assert.Single(links);
            // The link covers only the file name, from 0 for its 25 characters, while LinkData
            // carries the full path.
            Assert.Equal(0, only.Start);
            Assert.Equal("rates-20261213_103000.xml".Length, only.Length);
            Assert.Equal(ratesFile, only.LinkData);
        }
    }
}
