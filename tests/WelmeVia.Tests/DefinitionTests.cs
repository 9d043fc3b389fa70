/*
 * Tests loading bar definitions from JSON and what their buttons report: the shipped file's title
 * and button order, the hidden and internal flags, and that ExecuteApplication starts a real
 * program.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace WelmeVia.Tests
{
    public class DefinitionTests
    {
        [Fact]
        public void ShippedDefinitionLoadsTitleAndButtons()
        {
            var definition = NetBarDefinition.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NetBarDefinition.json"));

            Assert.Equal("NetBar", definition.Title);
            Assert.Equal(new[] { "OPTIONS", "Notepad" }, definition.Buttons.Select(b => b.ID));
            // The first button's Executable starts with '#', so it counts as an internal action.
            Assert.True(definition.Buttons[0].IsInternalExecutable);
        }

        [Fact]
        public void HiddenAndInternalButtonsAreTold()
        {
            var path = Path.GetTempFileName();
            try
            {
                File.WriteAllText(path, @"{ ""Title"": ""T"", ""Buttons"": [
                    { ""ID"": ""A"", ""Executable"": ""#OPTIONS"" },
                    { ""ID"": ""B"", ""Executable"": ""b.exe"", ""Hidden"": true } ] }");
                var buttons = NetBarDefinition.Load(path).Buttons;

                // A has no Hidden field, so it stays false and the button is available; B is
                // hidden and its executable has no '#'.
                Assert.True(buttons[0].IsButtonAvailable);
                Assert.True(buttons[0].IsInternalExecutable);
                Assert.False(buttons[1].IsButtonAvailable);
                Assert.False(buttons[1].IsInternalExecutable);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void ExecuteApplicationStartsTheProgram()
        {
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            try
            {
                var script = Path.Combine(folder, "start.sh");
                var marker = Path.Combine(folder, "started");
                // The script only touches the marker file, whose existence proves that it ran.
                File.WriteAllText(script, "#!/bin/sh\ntouch '" + marker + "'\n");
                // The script needs the execute bit before Process.Start can run it directly.
                Process.Start("chmod", "+x " + script).WaitForExit();

                new ButtonDefinition { Executable = script }.ExecuteApplication();

                // Polls up to 100 times, 50 ms apart, about five seconds, because the started
                // process runs on its own.
                for (var i = 0; i < 100 && !File.Exists(marker); i++)
                    Thread.Sleep(50);
                Assert.True(File.Exists(marker));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
