/*
 * Static helpers that turn numbers into text with a fixed count of decimals and turn text or boxed
 * objects into numbers, booleans, chars and bytes. Formatting and string parsing use the invariant
 * culture, so a period is the decimal mark and the Text patterns write no group separators. Parse
 * failures fall back to 0 or false instead of throwing, but narrowing steps such as GetInt16,
 * GetChar or GetByte still throw when a parsed value is out of range. The Get...Digits methods
 * supply fixed decimal counts to pass to Text.
 */
using System;
using System.Globalization;

namespace ValueFormat
{
    public static class Display
    {
        private const int mFlowDigits = 1;
        private const int mPressureDigits = 1;
        private const int mFPDigits = 1;
        private const int mTempDigits = 1;
        private const int mTempCGC4Digits = 0;
        private const int mMilliVoltDigits = 1;
        private const int mPicoAmpereDigits = 1;
        private const int mFlameLevel = 2;
        private const int mVoltDigits = 2;


        /// <summary>
        /// aDigits from 0 to 4 picks a pattern with that many rounded decimals, e.g. Text(3.14159,
        /// 2) gives "3.14" and Text(1234.56, 1) gives "1234.6"; any other aDigits, negative or 5
        /// and up, falls through to five decimals.
        /// </summary>
        public static string Text(double aValue, int aDigits)
        {
            try
            {
                if (aDigits == 0)
                {
                    return aValue.ToString("0", CultureInfo.InvariantCulture);
                }

                if (aDigits == 1)
                {
                    return aValue.ToString("0.0", CultureInfo.InvariantCulture);
                }

                if (aDigits == 2)
                {
                    return aValue.ToString("0.00", CultureInfo.InvariantCulture);
                }

                if (aDigits == 3)
                {
                    return aValue.ToString("0.000", CultureInfo.InvariantCulture);
                }

                if (aDigits == 4)
                {
                    return aValue.ToString("0.0000", CultureInfo.InvariantCulture);
                }

                return aValue.ToString("0.00000", CultureInfo.InvariantCulture);
            }
            catch
            {
                return aValue.ToString();
            }
        }

        public static string Text(Int32 aValue, int aDigits)
        {
            return Display.Text(Display.GetDouble(aValue), aDigits);
        }

       

        public static int GetFlowDigits()
        {
            return mFlowDigits;
        }

        public static int GetPDigits()
        {
            return mPressureDigits;
        }

        public static int GetFPDigits()
        {
            return mFPDigits;
        }

        public static int GetMVDigits()
        {
            return mMilliVoltDigits;
        }

        public static int GetpADigits()
        {
            return mPicoAmpereDigits;
        }

        public static int GetFlameDigits()
        {
            return mFlameLevel;
        }

        public static int GetVoltDigits()
        {
            return mVoltDigits;
        }


        /// <summary>
        /// NumberStyles.Number allows signs, surrounding spaces, a thousands comma and a decimal
        /// point with a zero fraction: "1,234" gives 1234 and "12.0" gives 12, but "12.5", overflow
        /// or null give 0, the same as a real zero.
        /// </summary>
        public static int GetInt32(string aStringValue)
        {
            int result = 0;
            if (Int32.TryParse(aStringValue, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
            {
                return result;
            }
            return 0;
        }

        public static int GetInt32(Int32 aValue)
        {
            return aValue;
        }

        public static int GetInt32(float aValue)
        {
             return Convert.ToInt32(aValue);
        }

        /// <summary>
        /// Convert.ToInt32 rounds half to even (2.5 gives 2, 3.5 gives 4) and throws for NaN or
        /// values outside the Int32 range.
        /// </summary>
        public static int GetInt32(double aValue)
        {
            return Convert.ToInt32(aValue);
        }

        /// <summary>
        /// Every conversion error yields 0; a string passed as object is parsed by Convert under
        /// the current culture, not the invariant one used by the string overload.
        /// </summary>
        public static int GetInt32(Object aValue)
        {
            int result = 0;
            try
            {
                result = Convert.ToInt32(aValue);
            }
            catch
            {
                result = 0;
            }
            return result;
        }

        public static UInt32 GetUInt32(string aStringValue)
        {
            UInt32 result = 0;
            if (UInt32.TryParse(aStringValue, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
            {
                return result;
            }
            return 0;
        }


        /// <summary>
        /// Invalid text gives 0, but a valid number outside the Int16 range, such as "40000",
        /// throws from Convert.ToInt16.
        /// </summary>
        public static Int16 GetInt16(string aStringValue)
        {
            return Convert.ToInt16(GetInt32(aStringValue));
        }

        public static UInt16 GetUInt16(string aStringValue)
        {
            return Convert.ToUInt16(GetUInt32(aStringValue));
        }

        /// <summary>
        /// NumberStyles.Number allows no exponent, so "1e3" gives 0, and the comma is read as a
        /// group separator, so "12,5" gives 125.
        /// </summary>
        public static double GetDouble(string aStringValue)
        {
            double result = 0;
            if (double.TryParse(aStringValue, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
            {
                return result;
            }
            return 0;
        }

        public static double GetDouble(Int32 aValue)
        {
            return Convert.ToDouble(aValue);
        }

        public static double GetDouble(Object aValue)
        {
            double result = 0;
            try
            {
                result = Convert.ToDouble(aValue);
            }
            catch
            {
            }

            return result;
        }

        public static bool GetBool(string aStringValue)
        {
            bool result = false;
            int temp;

            try
            {
                // The exact texts "0" and "1" are handled before Convert.ToBoolean, which accepts
                // only true/false words and throws on other text.
                if (aStringValue == "0")
                    return false;
                
                if (aStringValue == "1")
                    return true;

                result = Convert.ToBoolean(aStringValue);
            }
            catch
            {
                // Any other text counts as true when it parses to a nonzero Int32, e.g. "5";
                // unparseable text gives 0 and so false.
                temp = GetInt32(aStringValue);
                result = temp != 0;
            }

            return result;
        }

        /// <summary>
        /// Errors give false; a string boxed as object skips the "0"/"1" handling, so
        /// GetBool((object)"1") is false while GetBool("1") is true.
        /// </summary>
        public static bool GetBool(Object aValue)
        {
            bool result = false;
            try
            {
                result = Convert.ToBoolean(aValue);
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Reads the text as a character code: "65" gives 'A', invalid text gives '\0', and a
        /// negative number throws from Convert.ToChar.
        /// </summary>
        public static char GetChar(string aStringValue)
        {
            return Convert.ToChar(GetInt32(aStringValue));
        }

        public static char GetChar(Object aValue)
        {
            return Convert.ToChar(GetInt32(aValue));
        }

        /// <summary>
        /// Values outside 0 to 255, such as 300, throw from Convert.ToByte.
        /// </summary>
        public static byte GetByte(Int32 aValue)
        {
            return Convert.ToByte(GetInt32(aValue));
        }

        public static byte GetByte(string aStringValue)
        {            
            return Convert.ToByte(GetInt32(aStringValue));
        }
        
        public static byte GetByte(Object aValue)
        {            
            return Convert.ToByte(GetInt32(aValue));
        }
    }
}
