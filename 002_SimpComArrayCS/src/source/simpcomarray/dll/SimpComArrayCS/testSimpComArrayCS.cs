/*
 * Runs paired set/get calls on one SimpComArrayLib.ArrayDataClass instance for a string, a string
 * array passed as object, and an object array, checking that each value comes back. Each mismatch
 * prints a message and sets a shared failure flag, and the success line prints only when no check
 * failed. Any exception skips the remaining checks and is reported instead.
 */
using System;
using System.Runtime.InteropServices;

namespace testSimpComArrayCS
{
     class testSimpComArrayCS
    {
        static void Main(string[] args)
        {
             bool FailureFlag = false;
             string[]   CSString1Array = { "aaa", "bbb" };
             // Three elements against two in CSString1Array, so if getVariantValue leaves
             // VariantArray unchanged the length check sees 3 versus 2 and reports a failure.
             string[]   CSString2Array = { "1","2","3" };
             object     VariantArray = CSString2Array;
             string     InputData     = "Inp Data";
             // Differs from InputData so that a ref argument left unchanged fails the comparison.
             string     OutputData    = "Out Data";
             Array      InputArray    = new object[2] { "AAA", "BBB" };
             Array      OutputArray   = new object[0];
             SimpComArrayLib.ArrayDataClass Test = null;

             try
             {
                 Test = new SimpComArrayLib.ArrayDataClass();

                 Test.setBstrValue(InputData);
                 Test.getBstrValue(ref OutputData);
                 if ( InputData != OutputData )
                 {
                     Console.WriteLine("Unexpected case with setBstrValue()|getBstrValue().");
                     FailureFlag = true;
                 }

                 Test.setVariantValue(CSString1Array);
                 Test.getVariantValue(ref VariantArray);
                 // Only lengths are compared, and a returned object that is not a string[] throws
                 // here and is handled by the catch.
                 if ( ((string[])VariantArray).Length != CSString1Array.Length )
                 {
                     Console.WriteLine("Unexpected case with setVariantValue()|getVariantValue()");
                     FailureFlag = true;
                 }
 
                 Test.setArrayValue(InputArray);
                 Test.getArrayValue(ref OutputArray);
                 if( OutputArray.Length != InputArray.Length )
                 {
                     Console.WriteLine("Unexpected case with setArrayValue()|getArrayValue()");
                     FailureFlag = true;
                 }

                 if ( FailureFlag == false )
                     Console.WriteLine("Test successfuly completed!");
                 
             }
             catch (Exception ex)
             {
                 Console.WriteLine("*** Error: " + ex.ToString());
                 FailureFlag = true;
             }
             
             Console.Write("Press any key to continue...");
             Console.ReadKey();
        }

    }
}
