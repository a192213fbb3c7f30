using System;
using System.Reflection;
namespace Test
{
    class Program
    {
        static void Main(string[] args)
        {
            try
            {

                Assembly TestLib = Assembly.LoadFrom(args.Length > 0 ? args[0] : @"C:\SymeLin\SymeLin\Request\bin\Bussiness.dll");
                Type TestClass = TestLib.GetType("Bussiness.Interface.SRInterface");
                object Instance = Activator.CreateInstance(TestClass);

                object[] ps = { "8103171e1ff80cac3a4fa714b8eb6ea5|sampleuser|1000|0|.00|9832bdd323b4ab9b0185a279a04", 1, "" };
                // GetMethod by name alone throws if the method is overloaded; any failure ends in
                // the catch below.
                string[] Result = (string[])TestClass.GetMethod("UnEncryptCharge").Invoke(Instance, ps);
                // Reflection writes ref and out arguments back into the array after Invoke, so
                // ps[1] shows the status code only if UnEncryptCharge declares that parameter ref
                // or out.
                Console.WriteLine("Result Code: " + ps[1]);
                // Prints -1 when no array was returned.
                Console.WriteLine("Length: " + (Result != null ? Result.Length : -1));
                if (Result != null)
                {
                    foreach (string Str in Result)
                        Console.WriteLine("Str: " + Str);
                }
            }
            catch (Exception Exp)
            {
                Console.WriteLine(Exp.ToString());
            }
        }
    }
}
