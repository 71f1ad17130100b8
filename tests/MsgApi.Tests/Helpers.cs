/*
 * Provides the shared plumbing for the UI tests. WorkFolder is a throwaway working folder with
 * direct SQLite access. Ui runs forms on one dedicated STA thread, calls their non-public handlers
 * and reads their fields by reflection, pumps messages while waiting, and closes modal boxes as
 * they appear. WorkFolder lays out its folder by running start.sh through bash and makes it the
 * process-wide current directory, restoring the earlier one on Dispose. For that reason the
 * assembly attribute turns off parallel tests. Tests wrap form work in Ui.Run and use Call,
 * Answering, Blocked and WaitFor inside it, where DoEvents and the Forms timer can fire.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MsgApi.Tests
{
    /// <summary>A working folder laid out by the start command, made the current directory.</summary>
    public sealed class WorkFolder : IDisposable
    {
        public static readonly string Repo = FindRepo();
        public readonly string Path;
        /// <summary>
        /// Field initializers run before the constructor body, so this captures the directory
        /// before the constructor changes it.
        /// </summary>
        private readonly string previous = Environment.CurrentDirectory;

        public WorkFolder(string name = "msgapi-")
        {
            // The prefix plus a GUID in N format (32 hex digits, no dashes) gives each instance
            // its own temp folder.
            Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), name + Guid.NewGuid().ToString("N"));
            // Both paths are quoted for bash because a folder name may contain a space, as the
            // gateway's does.
            Run("bash", "\"" + Repo + "/start.sh\" --layout \"" + Path + "\"");
            Environment.CurrentDirectory = Path;
        }

        /// <summary>
        /// Walks up from the test binaries' folder until one holds start.sh. TrimEnd('/') strips a
        /// trailing slash so GetDirectoryName moves up a level. If no parent has start.sh, the walk
        /// runs out of parents and throws.
        /// </summary>
        private static string FindRepo()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!System.IO.File.Exists(System.IO.Path.Combine(dir, "start.sh")))
                dir = System.IO.Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }

        public static string Run(string file, string args)
        {
            // Stdout is read to the end before WaitForExit, so a child that fills the pipe cannot
            // stall. A non-zero exit fails the test with the command and its output.
            var info = new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process p = Process.Start(info))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                Assert.True(p.ExitCode == 0, file + " " + args + " failed: " + output);
                return output;
            }
        }

        public string File(string name) { return System.IO.Path.Combine(Path, name); }

        /// <summary>How many files this process holds open on the folder's database.</summary>
        public int OpenHandles()
        {
            // Counts the entries under /proc/<pid>/fd whose link target is the database file, one
            // per line of find output, so a /proc file system is needed.
            string fds = "/proc/" + Process.GetCurrentProcess().Id + "/fd";
            return Run("find", fds + " -lname \"" + File("db_cadastro.db") + "\"").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Length;
        }

        public string Read(string name) { return System.IO.File.Exists(File(name)) ? System.IO.File.ReadAllText(File(name)) : ""; }

        public void Sql(string sql, params object[] values)
        {
            // Each call opens and closes its own connection. Values bind in order as @p0, @p1 and
            // so on, the names the SQL must use.
            using (var conn = new SQLiteConnection("Data Source=" + File("db_cadastro.db")))
            {
                conn.Open();
                using (var cmd = new SQLiteCommand(sql, conn))
                {
                    for (int i = 0; i < values.Length; i++)
                        cmd.Parameters.AddWithValue("@p" + i, values[i]);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        public List<object[]> Rows(string sql)
        {
            var rows = new List<object[]>();
            using (var conn = new SQLiteConnection("Data Source=" + File("db_cadastro.db")))
            {
                conn.Open();
                using (var cmd = new SQLiteCommand(sql, conn))
                using (var reader = cmd.ExecuteReader())
                    while (reader.Read())
                    {
                        var row = new object[reader.FieldCount];
                        // GetValues fills one object per column, in query order, with SQL NULLs as
                        // DBNull.Value.
                        reader.GetValues(row);
                        rows.Add(row);
                    }
            }
            return rows;
        }

        public void Dispose()
        {
            // The old directory is restored first, so the process no longer points into the
            // folder. Any failure to delete is ignored and leaves the folder behind.
            Environment.CurrentDirectory = previous;
            try { Directory.Delete(Path, true); } catch { }
        }
    }

    /// <summary>Drives forms on a UI thread of their own and answers the boxes they open.</summary>
    public static class Ui
    {
        // One UI thread for every test: Mono's WindowsFormsSynchronizationContext posts to the
        // first thread that used it, so awaits resume only while that thread lives.
        private static readonly System.Collections.Concurrent.BlockingCollection<Action> work = StartThread();

        /// <summary>
        /// The thread runs queued actions one at a time, in order, for the life of the process.
        /// Because it is a background thread, it does not keep the process alive.
        /// </summary>
        private static System.Collections.Concurrent.BlockingCollection<Action> StartThread()
        {
            var queue = new System.Collections.Concurrent.BlockingCollection<Action>();
            var thread = new Thread(() => { foreach (Action a in queue.GetConsumingEnumerable()) a(); }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return queue;
        }

        /// <summary>
        /// Blocks the caller until the UI thread has run the action. A failure is rethrown here as
        /// a new Exception with the same message, keeping the original as inner. Called from the UI
        /// thread itself, it would wait forever.
        /// </summary>
        public static void Run(Action action)
        {
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    try { action(); } catch (Exception ex) { error = ex; }
                    done.Set();
                });
                done.Wait();
            }
            if (error != null)
                throw new Exception(error.Message, error);
        }

        public static T Get<T>(object form, string field)
        {
            // A wrong field name makes GetField return null, which throws NullReferenceException,
            // and a wrong T throws InvalidCastException.
            return (T)form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        public static void Call(object form, string handler, object e = null)
        {
            // Passes the form itself as sender, and EventArgs.Empty when no arguments are given. A
            // handler's exception arrives wrapped in TargetInvocationException.
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(form, new[] { form, e ?? EventArgs.Empty });
        }

        /// <summary>Pumps the message loop until the condition holds, or fails after the timeout.</summary>
        public static void WaitFor(Func<bool> condition, int seconds = 30)
        {
            // Pumps pending messages between checks, sleeping 20 ms each time, so timers and
            // posted continuations on this thread keep running.
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Runs the action, then pumps the message loop until done holds; returns the longest time,
        /// in milliseconds, that the UI thread went without pumping.
        /// </summary>
        public static long Blocked(Action action, Func<bool> done, int seconds)
        {
            // The watch starts before action, so a slow synchronous start counts as the first gap.
            // For example, if action takes 30 ms and polls come at 30, 55 and 2100 ms, the gaps
            // are 30, 25 and 2045, and 2045 is returned.
            var watch = Stopwatch.StartNew();
            long longest = 0, last = 0;
            action();
            WaitFor(() =>
            {
                long now = watch.ElapsedMilliseconds;
                longest = Math.Max(longest, now - last);
                last = now;
                return done();
            }, seconds);
            return longest;
        }

        /// <summary>
        /// Runs the action; every modal box it opens is closed at once, and the texts it showed
        /// (title and message) are returned in order.
        /// </summary>
        public static List<string> Answering(Action action, Action<Form> look = null, int untilBoxes = 0)
        {
            var seen = new List<string>();
            // Forms already open are recorded so that only new modal forms are handled. Each is
            // added here before it is closed, so none is handled twice.
            var open = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // A Forms timer ticks on this thread's message loop, so it fires during ShowDialog's
            // nested loop or while WaitFor pumps.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (!open.Contains(f) && f.Modal)
                    {
                        open.Add(f);
                        // A form with a non-public msgbox_text field adds that text after its
                        // title, joined by '|'. Any other form adds only its title and the
                        // separator.
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        seen.Add(f.Text + "|" + (text != null ? text.GetValue(f) : ""));
                        look?.Invoke(f);
                        f.Close();
                    }
            };
            timer.Start();
            try
            {
                action();
                // With untilBoxes 0 the wait ends at once. A larger count waits up to 60 seconds,
                // and a timeout reports the texts seen so far. The finally stops the timer even if
                // action throws.
                try { WaitFor(() => seen.Count >= untilBoxes, 60); }
                catch (Exception) { throw new Exception("boxes seen: " + string.Join(" // ", seen)); }
            }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }
    }
}
