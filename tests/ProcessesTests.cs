/*
 * Checks that a running process whose file name has a dot is found when asked for by that name
 * plus .exe, and is no longer found after it exits.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

namespace SpielzeitManager
{
    public class ProcessesTests
    {
        [Fact]
        public void FindsRunningProcessWithDotsInName()
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            string file = Path.Combine(dir, "my.executor");
            // A copy of sleep in a fresh random folder gives a process with exactly this name.
            File.Copy("/bin/sleep", file);
            Process sleep = Process.Start(file, "30");

            try
            {
                Assert.True(new Processes().CheckIfProcessIsRunningByName("my.executor.exe"));
            }
            finally
            {
                sleep.Kill();
                sleep.WaitForExit();
            }
            Assert.False(new Processes().CheckIfProcessIsRunningByName("my.executor.exe"));
            Directory.Delete(dir, true);
        }
    }
}
