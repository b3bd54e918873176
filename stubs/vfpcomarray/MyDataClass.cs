// Stand-in for the class MyData of the Visual FoxPro COM server vfpcomarray, which needs the VFP runtime:
// it keeps a copy of the array handed to SetArr and hands copies of it back.
using System;

namespace vfpcomarray
{
    public class MyDataClass
    {
        Array arr = new object[0];

        public void SetArr(ref Array arrIn) { arr = (Array)arrIn.Clone(); }
        public void GetArr(ref Array arrOut) { arrOut = (Array)arr.Clone(); }
        public object GetArrEx() { return arr.Clone(); }
    }
}
