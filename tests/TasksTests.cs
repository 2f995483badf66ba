/*
 * Runs the program's tasks against a Platform built for each test instance. The tasks read files
 * from temporary working folders and call the platform through an ApiManager made from an
 * AccountContext. The tests then check the returned message, where each file was moved and what
 * the Platform's Server recorded. Direct tests call ITask.DoWork through Work, while runner tests
 * wrap the tasks in a TasksContext and a TaskRunner and watch the TaskRunning entries. The
 * constructor points the static log and temporary folders into a fresh root before any task runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Threading;
using dev.core.utils;
using GarneRo;
using torsaza.app.melviza.classes;
using Xunit;

namespace torsaza.tests
{
    /// <summary>
    /// The program's tasks and runner, joined as the program joins them, against the platform stand-in.
    /// </summary>
    public class TasksTests : IDisposable
    {
        /// <summary>
        /// One Platform per test, since xUnit creates a new instance of the class for each test;
        /// Dispose releases it.
        /// </summary>
        private Platform _Platform = new Platform();
        private string _Root = TestUtils.NewTempFolder();
        /// <summary>
        /// Today's date as yyyyMMdd, the name of the dated subfolder that the assertions look in
        /// under ".Elaborati", ".Errori" and the backup folder.
        /// </summary>
        private string _Day = DateTime.Now.ToString("yyyyMMdd");

        /// <summary>
        /// LogManager.BaseDirectory and ITask.TmpRootDirectory are static, so each test instance
        /// sets them to its own root before creating any task.
        /// </summary>
        public TasksTests()
        {
            LogManager.BaseDirectory = _Root;
            ITask.TmpRootDirectory = Path.Combine(_Root, "tmp");
        }

        public void Dispose()
        {
            _Platform.Dispose();
        }

        /// <summary>
        /// Builds the ApiManager the way the program does, from a new AccountContext holding the
        /// Platform's credentials, client id and address.
        /// </summary>
        private ApiManager Account()
        {
            return new AccountContext
            {
                AccountUsername = Platform.Username,
                AccountPassword = Platform.Password,
                ApiClientID = Platform.ClientId,
                ApiAddressURL = _Platform.Address,
            }.ApiManager;
        }

        /// <summary>
        /// Writes each pair as a file under a new temporary folder. Keys may contain "/" (as in
        /// "sub/IT01_002.xml"), so the parent folder is created first. With no pairs, the folder is
        /// left empty.
        /// </summary>
        private string Folder(params KeyValuePair<string, byte[]>[] files)
        {
            string folder = TestUtils.NewTempFolder();
            foreach (KeyValuePair<string, byte[]> file in files)
            {
                string path = Path.Combine(folder, file.Key);
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllBytes(path, file.Value);
            }
            return folder;
        }

        /// <summary>
        /// Bytes that are not well-formed XML, used wherever a file must be refused.
        /// </summary>
        private static readonly byte[] Bad = Encoding.UTF8.GetBytes("<non ben formato>");

        /// <summary>
        /// Runs one DoWork pass with a fresh manager, disposed right after, and returns the summary
        /// message. The tests expect null when the folder held nothing to process.
        /// </summary>
        private string Work(ITask task)
        {
            string message;
            using (ApiManager services = Account())
                task.DoWork(services, out message);
            return message;
        }

        /// <summary>
        /// Polls every 100 ms for at most 600 rounds, about 60 seconds, and returns the status as
        /// text. A run still going at the limit therefore yields "Running".
        /// </summary>
        private static string WaitWhileRunning(TaskRunning running)
        {
            for (int i = 0; i < 600 && running.Status == TaskRunning.JobStatus.Running; i++)
                Thread.Sleep(100);
            return running.Status.ToString();
        }

        /// <summary>
        /// With SchedulerWaitingMins set to -1, RunAll runs each enabled task once, and the asserts
        /// right after it expect the run to be finished. The running collection holds just the two
        /// enabled tasks, in collection order, and the disabled PDF task's file stays untouched.
        /// </summary>
        [Fact]
        public void ConsoleRun_RunsEveryEnabledTaskOnce()
        {
            TasksContext tasks = new TasksContext
            {
                SchedulerWaitingMins = -1,
                TaskCollection = new List<ITask>
                {
                    new SendXMLTask { IsEnabled = true, WorkingFolder = Folder(Platform.Entry("IT01_001.xml", Platform.Fattura("1", "01234567890", "09876543210")), Platform.Entry("sub/IT01_002.xml", Bad)) },
                    new SendIVAbyDFTask { IsEnabled = true, WorkingFolder = Folder(Platform.Entry("df.xml", Encoding.UTF8.GetBytes("<DatiFattura/>"))) },
                    new SendPDFtoXMLTask { IsEnabled = false, WorkingFolder = Folder(Platform.Entry("a.pdf", Platform.Pdf)) },
                }
            };

            TaskRunner runner = new TaskRunner(tasks, Account());
            runner.RunAll();

            Assert.Equal(new[] { "SendXMLTask:OK:2 files elaborati [OK: 1, errori: 1]", "SendIVAbyDFTask:OK:1 files elaborati [OK: 1, errori: 0]" },
                runner.RunningCollection.Select(p => p.Task.Name + ":" + p.Status + ":" + p.Message));
            Assert.All(runner.RunningCollection, p => Assert.NotNull(p.LastRunningTimestamp));
            Assert.False(runner.IsRunning);
            Assert.True(File.Exists(Path.Combine(tasks.TaskCollection[2].WorkingFolder, "a.pdf")));
        }

        /// <summary>
        /// Each handled file leaves the working folder for a dated subfolder chosen by its outcome.
        /// The bad file in "sub" lands in ".Errori" as "sub.IT01_002.xml", its folder joined to its
        /// name with a dot, next to an "_err.txt" file holding the error text. "note.txt" is not
        /// counted and stays, and the second pass finds nothing and returns null.
        /// </summary>
        [Fact]
        public void SendXML_MovesEachFileByItsOutcome()
        {
            SendXMLTask task = new SendXMLTask { WorkingFolder = Folder(
                Platform.Entry("IT01_001.xml", Platform.Fattura("1", "01234567890", "09876543210")),
                Platform.Entry("sub/IT01_002.xml", Bad),
                Platform.Entry("note.txt", new byte[] { 1 })) };

            Assert.Equal("2 files elaborati [OK: 1, errori: 1]", Work(task));

            Assert.True(File.Exists(Path.Combine(task.WorkingFolder, ".Elaborati", _Day, "IT01_001.xml")));
            Assert.True(File.Exists(Path.Combine(task.WorkingFolder, ".Errori", _Day, "sub.IT01_002.xml")));
            Assert.Equal("XML non ben formato", File.ReadAllText(Path.Combine(task.WorkingFolder, ".Errori", _Day, "sub.IT01_002.xml_err.txt")));
            Assert.False(File.Exists(Path.Combine(task.WorkingFolder, "sub", "IT01_002.xml")));
            Assert.True(File.Exists(Path.Combine(task.WorkingFolder, "note.txt")));
            Assert.Equal("sent_to_ade", _Platform.Server.Sent.Single().Invoice.Status);
            Assert.Null(Work(task));
        }

        /// <summary>
        /// With Backup_SaveFolder set, the accepted PDF, the refused PDF and the error text all go
        /// into the backup folder's dated subfolder. No ".Elaborati" is created, and the working
        /// folder ends empty.
        /// </summary>
        [Fact]
        public void SendPDFtoXML_MovesBothOutcomesIntoTheBackupFolder()
        {
            string backup = TestUtils.NewTempFolder();
            SendPDFtoXMLTask task = new SendPDFtoXMLTask { Backup_SaveFolder = backup, WorkingFolder = Folder(
                Platform.Entry("a.pdf", Platform.Pdf), Platform.Entry("b.pdf", Bad)) };

            Assert.Equal("2 files elaborati [OK: 1, errori: 1]", Work(task));

            Assert.Equal(new[] { "a.pdf", "b.pdf", "b.pdf_err.txt" }, Directory.GetFiles(Path.Combine(backup, _Day)).Select(Path.GetFileName).OrderBy(p => p));
            Assert.False(Directory.Exists(Path.Combine(task.WorkingFolder, ".Elaborati")));
            Assert.Empty(Directory.GetFiles(task.WorkingFolder));
        }

        /// <summary>
        /// Both files count as OK, including "b.csv" with non-XML bytes, and each is recorded with
        /// the collector key in InfoNotes2. With Backup_TrashOrNot set, handled files leave the
        /// working folder without any ".Elaborati" copy. Switching to an unknown key then sends the
        /// next file to ".Errori" with the platform's message.
        /// </summary>
        [Fact]
        public void SendPDFtoCollector_SendsWithItsKeyAndRecyclesWhatWentThrough()
        {
            SendPDFtoCollectorTask task = new SendPDFtoCollectorTask { Working_CollectorKey = Platform.CollectorKey, Backup_TrashOrNot = true,
                WorkingFolder = Folder(Platform.Entry("a.pdf", Platform.Pdf), Platform.Entry("b.csv", Bad)) };

            Assert.Equal("2 files elaborati [OK: 2, errori: 0]", Work(task));

            Assert.Empty(Directory.GetFiles(task.WorkingFolder));
            Assert.False(Directory.Exists(Path.Combine(task.WorkingFolder, ".Elaborati")));
            Assert.Equal(new[] { Platform.CollectorKey, Platform.CollectorKey }, _Platform.Server.Sent.Select(p => p.Invoice.InfoNotes2));

            task.Working_CollectorKey = "ALTRO";
            File.WriteAllBytes(Path.Combine(task.WorkingFolder, "c.pdf"), Platform.Pdf);
            Assert.Equal("1 files elaborati [OK: 0, errori: 1]", Work(task));
            Assert.Equal("Chiave collettore sconosciuta [ALTRO]", File.ReadAllText(Path.Combine(task.WorkingFolder, ".Errori", _Day, "c.pdf_err.txt")));
        }

        /// <summary>
        /// Only the ".xml" file is counted; "df.txt" is neither sent nor reported.
        /// </summary>
        [Fact]
        public void SendIVAbyDF_SendsDatiFattura()
        {
            SendIVAbyDFTask task = new SendIVAbyDFTask { WorkingFolder = Folder(
                Platform.Entry("df.xml", Encoding.UTF8.GetBytes("<DatiFattura/>")), Platform.Entry("df.txt", Bad)) };

            Assert.Equal("1 files elaborati [OK: 1, errori: 0]", Work(task));
            Assert.Equal("DF", _Platform.Server.VatData.Single().DatiIVA.DatIVAType);
            Assert.True(File.Exists(Path.Combine(task.WorkingFolder, ".Elaborati", _Day, "df.xml")));
        }

        /// <summary>
        /// The refusal names the document's root element, here "Altro", in brackets.
        /// </summary>
        [Fact]
        public void SendIVAbyLI_SendsSettlementsAndRefusesOtherDocuments()
        {
            SendIVAbyLITask task = new SendIVAbyLITask { WorkingFolder = Folder(
                Platform.Entry("li.xml", Encoding.UTF8.GetBytes("<Fornitura><AnnoImposta>2023</AnnoImposta></Fornitura>")),
                Platform.Entry("altro.xml", Encoding.UTF8.GetBytes("<Altro/>"))) };

            Assert.Equal("2 files elaborati [OK: 1, errori: 1]", Work(task));
            Assert.Equal("LI", _Platform.Server.VatData.Single().DatiIVA.DatIVAType);
            Assert.Equal("Comunicazione IVA non riconosciuta [Altro]", File.ReadAllText(Path.Combine(task.WorkingFolder, ".Errori", _Day, "altro.xml_err.txt")));
        }

        /// <summary>
        /// 27 invoices of normal size go in two packs, whose fourth recorded field reads "26" and
        /// "1". The two 5,000,000-character files then each make a pack of their own, adding "1"
        /// and "1".
        /// </summary>
        [Fact]
        public void Packs_CloseAfterTheFileThatCrossesALimit()
        {
            List<KeyValuePair<string, byte[]>> files = Enumerable.Range(1, 27)
                .Select(i => Platform.Entry(string.Format("IT01_{0:D3}.xml", i), Platform.Fattura(i.ToString(), "01234567890", "09876543210"))).ToList();
            SendXMLTask task = new SendXMLTask { WorkingFolder = Folder(files.ToArray()) };
            Assert.Equal("27 files elaborati [OK: 27, errori: 0]", Work(task));
            Assert.Equal(new[] { "26", "1" }, _Platform.Server.Packs.Select(p => p[3]));

            byte[] big = Encoding.UTF8.GetBytes("<a>" + new string('x', 5000000) + "</a>");
            task.WorkingFolder = Folder(Platform.Entry("a_big.xml", big), Platform.Entry("b.xml", big));
            Assert.Equal("2 files elaborati [OK: 2, errori: 0]", Work(task));
            Assert.Equal(new[] { "26", "1", "1", "1" }, _Platform.Server.Packs.Select(p => p[3]));
        }

        /// <summary>
        /// Files in ".Bozze" and ".Drafts" are skipped until MustApproval_IsEnabled is set. The
        /// second pass then handles just the two drafts, since IT01_001 already moved out, and the
        /// platform records them with status "draft". A processed draft moves to ".Elaborati"
        /// inside its own draft folder. The collector task with approval enabled still finds
        /// nothing in ".Bozze" and returns null.
        /// </summary>
        [Fact]
        public void Approval_SubfoldersAreSentAsDraftsOnlyWhenEnabled()
        {
            SendXMLTask task = new SendXMLTask { WorkingFolder = Folder(
                Platform.Entry("IT01_001.xml", Platform.Fattura("1", "01234567890", "09876543210")),
                Platform.Entry(".Bozze/IT01_002.xml", Platform.Fattura("2", "01234567890", "09876543210")),
                Platform.Entry(".Drafts/IT01_003.xml", Platform.Fattura("3", "01234567890", "09876543210"))) };

            Assert.Equal("1 files elaborati [OK: 1, errori: 0]", Work(task));
            Assert.True(File.Exists(Path.Combine(task.WorkingFolder, ".Bozze", "IT01_002.xml")));

            task.MustApproval_IsEnabled = true;
            Assert.Equal("2 files elaborati [OK: 2, errori: 0]", Work(task));
            Assert.Equal(new[] { "1:sent_to_ade", "2:draft", "3:draft" }, _Platform.Server.Sent.Select(p => p.Invoice.FatturaNumero + ":" + p.Invoice.Status));
            Assert.True(File.Exists(Path.Combine(task.WorkingFolder, ".Bozze", ".Elaborati", _Day, "IT01_002.xml")));

            SendPDFtoCollectorTask collector = new SendPDFtoCollectorTask { MustApproval_IsEnabled = true, Working_CollectorKey = Platform.CollectorKey,
                WorkingFolder = Folder(Platform.Entry(".Bozze/a.pdf", Platform.Pdf)) };
            Assert.Null(Work(collector));
        }

        /// <summary>
        /// Turns off zip packing so DoWork_File gets one call per file. It reports "a.xml" as OK
        /// and "b.xml" as an error with its text, and it throws for "c.xml". A null output means
        /// nothing for that category.
        /// </summary>
        private class OneFileAtATimeTask : SendXMLTask
        {
            public override bool WorkingFolder_UseZip { get { return false; } }

            public override void DoWork_File(ApiManager services, string input_filepath, bool? must_approve, out string[] outputs_OK, out Dictionary<string, string> outputs_errors)
            {
                string name = Path.GetFileName(input_filepath);
                if (name == "c.xml")
                    throw new IOException("File in uso");
                outputs_OK = name == "a.xml" ? new[] { name } : null;
                outputs_errors = name == "b.xml" ? new Dictionary<string, string> { { name, "Rifiutato" } } : null;
            }
        }

        /// <summary>
        /// The thrown IOException does not stop the pass. c.xml is counted as an error, with the
        /// exception message in its "_err.txt", while a and b are moved by their reported outcomes.
        /// DoWork gets null services because the override never calls the platform.
        /// </summary>
        [Fact]
        public void OneFileAtATime_AFailingFileLeavesTheOthersHandled()
        {
            OneFileAtATimeTask task = new OneFileAtATimeTask { WorkingFolder = Folder(Platform.Entry("a.xml", Bad), Platform.Entry("b.xml", Bad), Platform.Entry("c.xml", Bad)) };
            string message;
            task.DoWork(null, out message);

            Assert.Equal("3 files elaborati [OK: 1, errori: 2]", message);
            Assert.True(File.Exists(Path.Combine(task.WorkingFolder, ".Elaborati", _Day, "a.xml")));
            Assert.Equal("Rifiutato", File.ReadAllText(Path.Combine(task.WorkingFolder, ".Errori", _Day, "b.xml_err.txt")));
            Assert.Equal("File in uso", File.ReadAllText(Path.Combine(task.WorkingFolder, ".Errori", _Day, "c.xml_err.txt")));
        }

        /// <summary>
        /// Points a manager at a localhost port from TestUtils.FreePort, using the real
        /// credentials. The failed call counts as an error, yet the file stays in the working
        /// folder. The dated ".Errori" folder exists but is empty.
        /// </summary>
        [Fact]
        public void Unreachable_FilesStayForTheNextRun()
        {
            SendXMLTask task = new SendXMLTask { WorkingFolder = Folder(Platform.Entry("IT01_001.xml", Platform.Fattura("1", "01234567890", "09876543210"))) };
            string message;
            using (ApiManager services = new ApiManager(string.Format("http://127.0.0.1:{0}/", TestUtils.FreePort())))
            {
                services.Initialize(Platform.ClientId, Platform.Username, Platform.Password);
                task.DoWork(services, out message);
            }

            Assert.Equal("1 files elaborati [OK: 0, errori: 1]", message);
            Assert.True(File.Exists(Path.Combine(task.WorkingFolder, "IT01_001.xml")));
            Assert.Empty(Directory.GetFiles(Path.Combine(task.WorkingFolder, ".Errori", _Day)));
        }

        /// <summary>
        /// With SendMailAlertLogErrors set, one log record reaches the platform for the refused
        /// file. It holds 201, the file's path in ".Errori", True, and the error text with ".
        /// Fattura non emessa" appended.
        /// </summary>
        [Fact]
        public void ErrorLogs_AreSentToThePlatform()
        {
            SendXMLTask task = new SendXMLTask { SendMailAlertLogErrors = true, WorkingFolder = Folder(Platform.Entry("IT01_002.xml", Bad)) };
            Work(task);

            string log = _Platform.Server.LogExchange.Single();
            Assert.Contains(";201;" + Path.Combine(task.WorkingFolder, ".Errori", _Day, "IT01_002.xml") + ";True;XML non ben formato. Fattura non emessa", log);
        }

        /// <summary>
        /// Run with force false leaves a task in Error alone and sets no timestamp, while force
        /// true starts it, and an empty folder ends in OK. A paused task is skipped by a forced Run
        /// and by RunAll alike. Unpausing resets it to Unknown with no message, and pausing a task
        /// that is in Error leaves its status unchanged.
        /// </summary>
        [Fact]
        public void Runner_RunsByStatusAndForceStart()
        {
            SendXMLTask task = new SendXMLTask { IsEnabled = true, WorkingFolder = Folder() };
            TaskRunner runner = new TaskRunner(new TasksContext { SchedulerWaitingMins = -1, TaskCollection = new List<ITask> { task } }, Account());
            TaskRunning running = runner.RunningCollection.Single();

            running.Status = TaskRunning.JobStatus.Error;
            runner.Run(running, false);
            Assert.Equal(TaskRunning.JobStatus.Error, running.Status);
            Assert.Null(running.LastRunningTimestamp);

            runner.Run(running, true);
            Assert.Equal("OK", WaitWhileRunning(running));
            Assert.NotNull(running.LastRunningTimestamp);

            runner.Pause(running, true);
            Assert.Equal(TaskRunning.JobStatus.Paused, running.Status);
            Assert.Equal("In pausa", running.Message);
            runner.Run(running, true);
            runner.RunAll();
            Assert.Equal(TaskRunning.JobStatus.Paused, running.Status);

            runner.Pause(running, false);
            Assert.Equal(TaskRunning.JobStatus.Unknown, running.Status);
            Assert.Null(running.Message);
            running.Status = TaskRunning.JobStatus.Error;
            runner.Pause(running, true);
            Assert.Equal(TaskRunning.JobStatus.Error, running.Status);
        }

        /// <summary>
        /// Pumps the WPF dispatcher on the test thread. Dispatcher.PushFrame blocks until the watch
        /// timer, ticking every 200 ms, clears frame.Continue once the task has a run timestamp or
        /// 90 seconds have passed. The test expects the runner's first scheduled run within that
        /// limit, although SchedulerWaitingMins is 5.
        /// </summary>
        [Fact]
        public void Runner_StartsAScheduledTaskOnTheTimersTick()
        {
            SendXMLTask task = new SendXMLTask { IsEnabled = true, WorkingFolder = Folder(Platform.Entry("IT01_001.xml", Platform.Fattura("1", "01234567890", "09876543210"))) };
            TaskRunner runner = new TaskRunner(new TasksContext { SchedulerWaitingMins = 5, TaskCollection = new List<ITask> { task } }, Account());
            TaskRunning running = runner.RunningCollection.Single();

            DispatcherFrame frame = new DispatcherFrame();
            DispatcherTimer watch = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(200) };
            DateTime limit = DateTime.Now.AddSeconds(90);
            watch.Tick += (s, e) =>
            {
                if (running.LastRunningTimestamp.HasValue || DateTime.Now > limit)
                    frame.Continue = false;
            };
            watch.Start();
            Dispatcher.PushFrame(frame);
            watch.Stop();

            // If the 90-second limit was reached first, these asserts fail instead of the test
            // hanging.
            Assert.Equal(TaskRunning.JobStatus.OK, running.Status);
            Assert.Equal("1 files elaborati [OK: 1, errori: 0]", running.Message);
        }
    }
}
