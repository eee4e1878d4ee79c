using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin
{
    public static class App
    {
        /// <summary>
        /// Forms whose texts follow the current language
        /// </summary>
        public static List<Form> TranslateForms = new List<Form>();

        public static void Debug(string message, string source)
        {
            Console.WriteLine($"[{source}] {message}");
        }
    }
}
