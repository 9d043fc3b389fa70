using System.Diagnostics;

namespace WelmeVia
{
    /// <summary>
    /// One button of the bar. An Executable that starts with '#' names an internal action, such
    /// as "#OPTIONS"; any other is a program to start.
    /// </summary>
    public class ButtonDefinition
    {
        public string ID { get; set; }
        public string Description { get; set; }
        public string Executable { get; set; }
        public bool Hidden { get; set; }

        public bool IsButtonAvailable => !Hidden;

        public bool IsInternalExecutable => Executable.StartsWith("#");

        public void ExecuteApplication()
        {
            Process.Start(Executable);
        }
    }
}
