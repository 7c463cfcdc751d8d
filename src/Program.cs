using System;
using System.IO;
using System.Text;

namespace ConsoleApp1
{
    class Program
    {
        static private string GetInputFilePath()
        {
            // Each settings line is read as "key value", and all that follows the first space
            // is kept, so a path may contain a space. Trim removes the '\r' that
            // Windows line endings leave.
            return (File.ReadAllText("options.txt").Split('\n')[0]).Split(' ', 2)[1].Trim();
        }
        static private string GetDestinationFilePath()
        {
            return (File.ReadAllText("options.txt").Split('\n')[1]).Split(' ', 2)[1].Trim();
        }
        static void Main(string[] args)
        {
            if (OperatingSystem.IsWindows())
            {
                Console.InputEncoding = Encoding.Unicode;
                Console.OutputEncoding = Encoding.Unicode;
            }

            string inputFilePath = GetInputFilePath();

            string destinationFilePath = GetDestinationFilePath();

            Console.Write("Type the number/name of task: ");
             
            string task = Console.ReadLine();
            // This is plain concatenation, so the folder must end with a separator: "C:\out\" and
            // "7" give "C:\out\7.txt".
            string fileName = destinationFilePath + task + ".txt";

            StreamReader sr = new StreamReader(inputFilePath);
            StreamWriter sw = new StreamWriter(fileName);

            while (!sr.EndOfStream)
            {
                sw.WriteLine(sr.ReadLine());
            }

            // Closing flushes the buffered lines to disk.
            sw.Close();
            sr.Close();

        }
    }
}
