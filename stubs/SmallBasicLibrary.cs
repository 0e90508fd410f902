// Stand-in for Microsoft's Small Basic library: only the members that the program calls.
using System.Collections.Generic;
using System.Globalization;

namespace Microsoft.SmallBasic.Library
{
    public struct Primitive
    {
        private string text;

        public static implicit operator Primitive(string text) => new Primitive { text = text };
        public static implicit operator Primitive(double number) => number.ToString(CultureInfo.InvariantCulture);
        internal static double Number(Primitive value) => double.Parse(value.text, CultureInfo.InvariantCulture);
        /// <summary>
        /// Non-numeric text throws FormatException here, whereas Small Basic's + concatenates it.
        /// </summary>
        public static Primitive operator +(Primitive a, Primitive b) => Number(a) + Number(b);
        public static Primitive operator -(Primitive a, Primitive b) => Number(a) - Number(b);
        public override string ToString() => text;
    }

    public static class File
    {
        public static void WriteLine(Primitive filePath, Primitive lineNumber, Primitive contents)
        {
            string path = filePath.ToString();
            var lines = new List<string>(System.IO.File.Exists(path) ? System.IO.File.ReadAllLines(path) : new string[0]);
            int index = (int)Primitive.Number(lineNumber) - 1;
            while (lines.Count <= index)
                lines.Add("");
            lines[index] = contents.ToString();
            System.IO.File.WriteAllLines(path, lines);
        }
    }

    public static class Program
    {
        public static void End() => System.Environment.Exit(0);
    }

    public static class TextWindow
    {
        /// <summary>
        /// Does nothing, whereas Small Basic waits for a key press while the text window shows.
        /// </summary>
        public static void PauseIfVisible() { }
    }
}

namespace Microsoft.SmallBasic.Library.Internal
{
    public static class SmallBasicApplication
    {
        public static void BeginProgram() { }
        public static void EndProgram() { }
    }
}
