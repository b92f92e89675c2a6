using System;
using System.IO;
using AutoPlus.Model;
using Newtonsoft.Json;

namespace AutoPlus.Example
{
    /// <summary>
    /// Loads the key sequence in the JSON file named on the command line, prints it and saves it back.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            string path = args[0];
            var config = JsonConvert.DeserializeObject<KeyboardKeyMulConfigJson>(File.ReadAllText(path));
            Console.WriteLine("{0}: IsLoop {1}, PerformTimes {2}", config.Name, config.IsLoop, config.PerformTimes);
            foreach (KeyboardAutoData step in config.ModelList)
            {
                Console.WriteLine("IsOpen {0}, Ctrl {1}, Alt {2}, Shift {3}, {4}, DelayTime {5}, IsLongPress {6}, LongTime {7}, {8}",
                    step.IsOpen, step.IsCtrl, step.IsAlt, step.IsShift, step.PressKey, step.DelayTime, step.IsLongPress, step.LongTime, step.Remark);
            }
            File.WriteAllText(path, JsonConvert.SerializeObject(config, Formatting.Indented));
        }
    }
}
