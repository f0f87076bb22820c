namespace ElmeNia.Localization.Example {
    using System;
    using ElmeNia.Localization.Resources;

    // Prints the welcome text, then the text of each resource name given on the command line.
    internal static class Program {

        private static void Main(string[] args) {
            Console.WriteLine(Resources.WelcomeToApplication);
            foreach (var name in args) {
                // A null culture makes the lookup use the current UI culture; an unknown name
                // returns null, handled below.
                var text = Resources.ResourceManager.GetString(name, Resources.Culture);
                Console.WriteLine(text == null ? name + ": no such string" : name + ": " + text);
            }
        }
    }
}
