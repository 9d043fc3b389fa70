/*
 * Tests that the AutoStart option follows a "NetBar" value under the machine Run key, and that a
 * cloned Options can change without touching the original.
 */
using Microsoft.Win32;
using Xunit;

namespace WelmeVia.Tests
{
    public class OptionsTests
    {
        [Fact]
        public void AutoStartFollowsTheRunKeyAndCloneIsSeparate()
        {
            // Needs write access to the machine-wide Run key.
            using (var run = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run"))
            {
                try
                {
                    run.SetValue("NetBar", "WelmeVia.exe");
                    Assert.True(Options.Load().AutoStart);
                }
                finally
                {
                    // Passing false lets the delete succeed even if the value is gone.
                    run.DeleteValue("NetBar", false);
                }
                var options = Options.Load();
                Assert.False(options.AutoStart);

                var clone = (Options)options.Clone();
                clone.Language = "xx";
                clone.AutoStart = true;
                Assert.NotEqual("xx", options.Language);
                Assert.False(options.AutoStart);
            }
        }
    }
}
