/*
 * Loads two images from the generated Resources class and prints each one's pixel width and height
 * to the console.
 */
using System;
using AS1230B.Properties;

namespace Example {
    internal static class Program {
        private static void Main() {
            var logo = Resources.logo;
            var icon = Resources.tk1230b;
            Console.WriteLine("logo: " + logo.Width + "x" + logo.Height);
            Console.WriteLine("tk1230b: " + icon.Width + "x" + icon.Height);
        }
    }
}
