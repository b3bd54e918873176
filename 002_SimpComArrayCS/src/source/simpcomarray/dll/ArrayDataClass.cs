/*
 * Holds one string, one object and one Array; each set method stores its argument and the matching
 * get method writes it back through a ref parameter.
 */
using System;

namespace SimpComArrayLib
{
    public class ArrayDataClass
    {
        string BstrValue;
        object VariantValue;
        Array ArrayValue;

        public void setBstrValue(string Value) { BstrValue = Value; }
        public void getBstrValue(ref string Value) { Value = BstrValue; }
        public void setVariantValue(object Value) { VariantValue = Value; }
        public void getVariantValue(ref object Value) { Value = VariantValue; }
        public void setArrayValue(Array Value) { ArrayValue = Value; }
        /// <summary>
        /// Array is a reference type, so the caller receives the stored array itself, or null if
        /// setArrayValue has not been called.
        /// </summary>
        public void getArrayValue(ref Array Value) { Value = ArrayValue; }
    }
}
