/*
 * Console check that passes a two-element object array to a MyDataClass instance, reads it back by
 * ref parameter and by return value, and reports whether each result matches the input length.
 */
using System;
using vfpcomarray;

namespace testVfpComArrayCS
{
    class testVfpComArrayCS
    {
        static void Main(string[] args)
        {
            bool bRet = false;
            Array arrIn, arrOut1, arrOut2;
            MyDataClass oTest1;

            arrIn = new object[] { "aa", 22 };
            arrOut1 = new object[0];
            // If GetArr leaves arrOut1 untouched, its length stays 0 and the comparison with 2
            // fails.
            arrOut2 = new object[0];
            oTest1 = null;

            try
            {
                oTest1 = new MyDataClass();

                oTest1.SetArr(ref arrIn);
                oTest1.GetArr(ref arrOut1);
                // Only lengths are compared, so different elements of equal count still pass.
                if (arrOut1.Length != arrIn.Length)
                {
                    System.Console.WriteLine("Unexpected case with SetArr()|GetArr()");
                    bRet = true;
                }

                arrOut2 = (Array)oTest1.GetArrEx();
                if (arrOut2.Length != arrIn.Length)
                {
                    System.Console.WriteLine("Unexpected case with SetArr()|GetArrEx()");
                    bRet = true;
                }

                if (!bRet)
                    System.Console.WriteLine("Test successfuly completed!");
            }
            catch (Exception e)
            {
                System.Console.WriteLine("*** Error: " + e.ToString());
                bRet = true;
            }

            System.Console.Write("Press any key to continue...");
            // Holds the console open until a key is pressed.
            System.Console.ReadKey();
        }
    }
}
