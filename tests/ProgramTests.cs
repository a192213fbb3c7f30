using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Test
{
    public class ProgramTests
    {
        static string Run(string LibraryPath)
        {
            StringWriter Output = new StringWriter();
            Console.SetOut(Output);
            Assembly.Load("Program").GetType("Test.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new[] { LibraryPath } });
            return Output.ToString();
        }

        [Fact]
        public void PrintsTheFieldsOfTheSampleCharge()
        {
            string Output = Run(Path.Combine(AppContext.BaseDirectory, "Bussiness.dll"));
            Assert.Contains("Result Code: 0", Output);
            Assert.Contains("Length: 6", Output);
            Assert.Contains("Str: sampleuser", Output);
        }

        [Fact]
        public void PrintsTheExceptionWhenNoLibraryIsThere()
        {
            Assert.Contains("System.IO.FileNotFoundException", Run("none/Bussiness.dll"));
        }
    }
}
