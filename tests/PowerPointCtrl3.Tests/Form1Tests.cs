/*
 * Drives the main form through its named controls against a separate stub SOAP server process, and
 * checks both the form's lists and the lines the stub prints. StartStub must run before the form
 * makes any call. It picks a free port, writes the data file, starts the stub and waits until the
 * stub is listening. It then clears the captured output, so AssertStubPrinted sees only lines from
 * the form's calls. The helpers chain: StartSlideshowOnBothServices uses SynchronizeBothServices,
 * which uses Search, and each helper presses buttons through Click, which selects the button's tab
 * first.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PowerPointCtrl3.Tests
{
    /// <summary>
    /// xUnit builds a new instance for each test and calls Dispose after it, so these fields hold
    /// the state of one test only.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// StartStub replaces each URL/ with the stub's service base. After that, both
        /// slideShowService urls start with the stub's prefix and become callable slideshows, while
        /// printService can only be found. The username in instances 1 and 2 owns three files, and
        /// instance 3 belongs to the other user only.
        /// </summary>
        private const string slideshowData =
            "service slideShowService URL/slideshowService1 URL/slideshowService1?wsdl\n" +
            "service slideShowService URL/slideshowService2 URL/slideshowService2?wsdl\n" +
            "service printService URL/printService URL/printService?wsdl\n" +
            "instance 1 weldavel,anna weldavel/PowerPoint/talk.ppt,anna/PowerPoint/plan.ppt\n" +
            "instance 2 weldavel weldavel/PowerPoint/review.ppt\n" +
            "instance 3 anna anna/PowerPoint/other.ppt\n";

        private string oldDirectory;
        private string workDirectory;
        private Process stub;
        /// <summary>
        /// The OutputDataReceived handler fills this list on another thread, so every read and
        /// write locks the list itself.
        /// </summary>
        private List<string> stubOutput = new List<string>();

        public Form1Tests()
        {
            oldDirectory = Environment.CurrentDirectory;
            workDirectory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(workDirectory);
            // The current directory is process-wide, so Dispose restores it; data.txt is written
            // relative to it.
            Environment.CurrentDirectory = workDirectory;
        }

        public void Dispose()
        {
            // The stub is null in tests that never call StartStub, such as StartOpensTheThreeTabs.
            if (stub != null)
            {
                stub.Kill();
                // Waits for the killed stub to exit, so no stub process outlives its test.
                stub.WaitForExit();
            }
            Environment.CurrentDirectory = oldDirectory;
            Directory.Delete(workDirectory, true);
        }

        // Starts the Axis stub on a free port with the data given; returns its services' url.
        private string StartStub(string data)
        {
            // Binding to port 0 makes the system choose a free port; the listener is stopped again
            // so the stub can bind that port.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            string services = "http://127.0.0.1:" + port + "/axis/services/";
            File.WriteAllText("data.txt", data.Replace("URL/", services));

            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AxisStub.exe");
            // The relative data.txt is found because the stub starts in this process's current
            // directory, the fresh work folder.
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + exe + "\" data.txt " + port);
            // Standard output can be redirected only when the shell is not used.
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            stub = Process.Start(info);
            stub.OutputDataReceived += delegate(object sender, DataReceivedEventArgs e)
            {
                lock (stubOutput)
                {
                    // A null Data marks the end of the stream and is not a printed line.
                    if (e.Data != null)
                        stubOutput.Add(e.Data);
                }
            };
            // The handler is attached before reading starts, so no line is missed.
            stub.BeginOutputReadLine();
            // The listening line proves the HttpListener has started before the form calls it.
            // Clearing the list afterwards leaves only the lines from later calls.
            AssertStubPrinted("Listening on " + services);
            lock (stubOutput)
            {
                stubOutput.Clear();
            }
            return services;
        }

        // Waits for the stub to print the lines given since it started listening, and no other lines.
        private void AssertStubPrinted(params string[] lines)
        {
            List<string> printed = new List<string>();
            // Polls every 50 ms, up to 200 times (about 10 seconds), until at least as many lines
            // as expected have arrived. The whole list is then compared, so a wrong order or text
            // fails. With no lines expected, the loop never runs and the check passes at once.
            for (int i = 0; i < 200 && printed.Count < lines.Length; i++)
            {
                Thread.Sleep(50);
                lock (stubOutput)
                {
                    // The copy is taken under the lock so the comparison sees a list that is no
                    // longer changing.
                    printed = new List<string>(stubOutput);
                }
            }
            Assert.Equal(lines, printed);
        }

        private static Form1 Open()
        {
            Form1 form = new Form1();
            // Show raises the form's Load event and creates its controls, which a form that is
            // only constructed would not have done.
            form.Show();
            return form;
        }

        private static T Find<T>(Form1 form, string name) where T : Control
        {
            // Searching all children finds controls nested on tab pages. If no control has the
            // name, indexing [0] throws and the test fails.
            return (T)form.Controls.Find(name, true)[0];
        }

        private static void Click(Form1 form, string page, string button)
        {
            // PerformClick raises Click only when the button can be selected, which needs it
            // visible, so its tab page is selected first.
            Find<TabControl>(form, "tabControl1").SelectedTab = Find<TabPage>(form, page);
            Find<Button>(form, button).PerformClick();
        }

        private static List<string> Items(Form1 form, string listBox)
        {
            List<string> items = new List<string>();
            foreach (object item in Find<ListBox>(form, listBox).Items)
                items.Add(item.ToString());
            return items;
        }

        private static void Search(Form1 form, string services)
        {
            Find<TextBox>(form, "dsUrl").Text = services + "pocketDiscoveryService";
            Click(form, "servicePage", "searchButton");
        }

        private static void SynchronizeBothServices(Form1 form, string services)
        {
            Search(form, services);
            // Each move takes the selected entry out of availableServices, so index 0 picks the
            // next one. After the second move, both slideshow services are synchronized,
            // slideshowService1 first.
            Find<ListBox>(form, "availableServices").SelectedIndex = 0;
            Click(form, "servicePage", "moveRight");
            Find<ListBox>(form, "availableServices").SelectedIndex = 0;
            Click(form, "servicePage", "moveRight");
        }

        private static void StartSlideshowOnBothServices(Form1 form, string services, string file)
        {
            // The username box is left as the form fills it, so the file asked for must be among
            // that username's files.
            Find<TextBox>(form, "collabUrl").Text = services + "collaborationService";
            Click(form, "filePage", "getFilesButton");
            Find<ListBox>(form, "fileBox").SelectedItem = file;
            SynchronizeBothServices(form, services);
            Click(form, "controlPage", "startButton");
        }

        [Fact]
        public void StartOpensTheThreeTabs()
        {
            using (Form1 form = Open())
            {
                TabControl tabs = Find<TabControl>(form, "tabControl1");

                Assert.Equal("Shared PPT Control", form.Text);
                Assert.Equal(3, tabs.TabPages.Count);
                Assert.Equal("File", tabs.TabPages[0].Text);
                Assert.Equal("Service", tabs.TabPages[1].Text);
                Assert.Equal("Control", tabs.TabPages[2].Text);
            }
        }

        [Fact]
        public void GetFilesListsTheFilesOfAllThePersonsInstances()
        {
            string services = StartStub(slideshowData);
            using (Form1 form = Open())
            {
                Find<TextBox>(form, "usernameBox").Text = "weldavel";
                Find<TextBox>(form, "collabUrl").Text = services + "collaborationService";
                Click(form, "filePage", "getFilesButton");

                // The username is in instances 1 and 2. The expected list is instance 1's two
                // files and then instance 2's one, in data file order, while instance 3 adds
                // nothing.
                Assert.Equal(new string[] { "weldavel/PowerPoint/talk.ppt", "anna/PowerPoint/plan.ppt", "weldavel/PowerPoint/review.ppt" },
                    Items(form, "fileBox"));
            }
        }

        [Fact]
        public void SearchListsTheSlideshowServicesOnly()
        {
            string services = StartStub(slideshowData);
            using (Form1 form = Open())
            {
                Search(form, services);

                // Only the two slideShowService urls are expected: not their ?wsdl urls, and
                // nothing from printService.
                Assert.Equal(new string[] { services + "slideshowService1", services + "slideshowService2" },
                    Items(form, "availableServices"));
            }
        }

        [Fact]
        public void SearchAnsweredNoMatchingServicesGivesAnEmptyList()
        {
            // With only a printService line, the stub answers a slideshow search with "No matching
            // services".
            string services = StartStub("service printService URL/printService URL/printService?wsdl\n");
            using (Form1 form = Open())
            {
                Search(form, services);

                Assert.Empty(Items(form, "availableServices"));
                Assert.True(Find<Button>(form, "searchButton").Enabled);
            }
        }

        [Fact]
        public void MoveRightAndLeftMoveAServiceBetweenTheLists()
        {
            string services = StartStub(slideshowData);
            using (Form1 form = Open())
            {
                Search(form, services);
                // Index 1 is slideshowService2, so slideshowService1 stays behind.
                Find<ListBox>(form, "availableServices").SelectedIndex = 1;
                Click(form, "servicePage", "moveRight");

                Assert.Equal(new string[] { services + "slideshowService1" }, Items(form, "availableServices"));
                Assert.Equal(new string[] { services + "slideshowService2" }, Items(form, "synchronizedServices"));

                Find<ListBox>(form, "synchronizedServices").SelectedIndex = 0;
                Click(form, "servicePage", "moveLeft");

                // The service moved back is expected after the one that stayed.
                Assert.Equal(new string[] { services + "slideshowService1", services + "slideshowService2" },
                    Items(form, "availableServices"));
                Assert.Empty(Items(form, "synchronizedServices"));
            }
        }

        [Fact]
        public void StartSlideshowStartsTheSelectedFileOnEachSynchronizedService()
        {
            string services = StartStub(slideshowData);
            using (Form1 form = Open())
            {
                StartSlideshowOnBothServices(form, services, "anna/PowerPoint/plan.ppt");

                AssertStubPrinted("slideshowService1: anna/PowerPoint/plan.ppt at slide 1",
                    "slideshowService2: anna/PowerPoint/plan.ppt at slide 1");
            }
        }

        [Fact]
        public void StartSlideshowWithNoFileSelectedCallsNoService()
        {
            string services = StartStub(slideshowData);
            using (Form1 form = Open())
            {
                // The files are never fetched, so fileBox is empty when start is pressed.
                SynchronizeBothServices(form, services);
                Click(form, "controlPage", "startButton");
                Click(form, "controlPage", "stopButton");

                // Only stop reaches the stub. On a service with no file, stop prints "no
                // slideshow", so any start call would have printed a line before these.
                AssertStubPrinted("slideshowService1: no slideshow", "slideshowService2: no slideshow");
            }
        }

        [Fact]
        public void NextAndPreviousStepEachSynchronizedSlideshow()
        {
            string services = StartStub(slideshowData);
            using (Form1 form = Open())
            {
                StartSlideshowOnBothServices(form, services, "weldavel/PowerPoint/talk.ppt");
                Click(form, "controlPage", "nextButton");
                Click(form, "controlPage", "previousButton");

                // Start puts both services at slide 1, next moves both to 2, and previous moves
                // both back to 1. Each call prints one line per service, in the order the services
                // were synchronized.
                AssertStubPrinted("slideshowService1: weldavel/PowerPoint/talk.ppt at slide 1",
                    "slideshowService2: weldavel/PowerPoint/talk.ppt at slide 1",
                    "slideshowService1: weldavel/PowerPoint/talk.ppt at slide 2",
                    "slideshowService2: weldavel/PowerPoint/talk.ppt at slide 2",
                    "slideshowService1: weldavel/PowerPoint/talk.ppt at slide 1",
                    "slideshowService2: weldavel/PowerPoint/talk.ppt at slide 1");
            }
        }

        [Fact]
        public void StopSlideshowStopsEachSynchronizedService()
        {
            string services = StartStub(slideshowData);
            using (Form1 form = Open())
            {
                StartSlideshowOnBothServices(form, services, "weldavel/PowerPoint/talk.ppt");
                Click(form, "controlPage", "stopButton");

                // Stop clears each service's file, so each prints "stopped" once.
                AssertStubPrinted("slideshowService1: weldavel/PowerPoint/talk.ppt at slide 1",
                    "slideshowService2: weldavel/PowerPoint/talk.ppt at slide 1",
                    "slideshowService1: stopped",
                    "slideshowService2: stopped");
            }
        }

        [Fact]
        public void TheLastSearchedDiscoveryUrlIsThereAtTheNextStart()
        {
            string services = StartStub(slideshowData);
            using (Form1 form = Open())
            {
                Search(form, services);
            }

            // A new form is opened after the first was disposed, with the same working directory.
            // It is expected to show the discovery url the first form searched.
            using (Form1 form = Open())
            {
                Assert.Equal(services + "pocketDiscoveryService", Find<TextBox>(form, "dsUrl").Text);
            }
        }
    }
}
