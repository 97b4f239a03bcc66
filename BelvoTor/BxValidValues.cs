using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace BelvoTor
{
    /// <summary>
    /// Manages a list of valid values for an editable input element. These might be
    /// e.g. an enumeration, a list of customer ids or some Yes or No answers.
    /// The valid values will be presented in the order of their value, not the order of
    /// their description.
    /// </summary>
    /// <remarks>
    /// The <see cref="BxValidValues" /> objects are used mainly when a <see cref="BxForm"/>
    /// relies on a <see cref="BxControlList"/>.
    /// </remarks>
    public class BxValidValues : SortedList
    {
        /// <summary>
        /// With no comparer, SortedList orders keys by their own IComparable and myComparer stays
        /// null.
        /// </summary>
        public BxValidValues() { }

        //A few different comparers for sorting Valid Values (usually customers or items
        //prepared to be displayed in a combo box). Pass a non-null comparer in order to
        //not use the default one.

        public class ReverseComparer : IComparer
        {
            public int Compare(object x, object y)
            {
                // Arguments are swapped to give descending order. Keys must be strings, or the
                // casts throw InvalidCastException.
                return string.Compare((string)y, (string)x); 
            }
        }

        /// <summary>
        /// Order: null, then empty, then strings starting with a symbol, then the rest. Digit runs
        /// compare by value, e.g. "item2" &lt; "item10".
        /// </summary>
        public class NumericComparer : IComparer//numbers are sorted before words, case doesn't change the result of comparison.
        {
            //Compares 2 objects. Strings including digits are compared by the numeric value of their digit runs.
            public int Compare(object x, object y)
            {
                // If either operand is not a string the result is always -1, whatever the other
                // one is.
                if (x is string && y is string)
                {
                    return Compare((string)x, (string)y);
                }

                return -1;
            }

            protected int Compare(string s1, string s2)
            {
                if (s1 == null && s2 == null) return 0;                             //Nulls go first
                if (s1 == null) return -1;
                if (s2 == null) return 1;

                if (s1.Equals(string.Empty) && s2.Equals(string.Empty)) return 0;   
                if (s1.Equals(string.Empty)) return -1;                             //E.g. for customer space = "blank".
                if (s2.Equals(string.Empty)) return 1;

                //codes starting with a symbol go first
                Boolean isLeter1 = Char.IsLetterOrDigit(s1, 0);
                // Example: "#1" sorts before "A" because only the first character decides this
                // step.
                Boolean isLeter2 = Char.IsLetterOrDigit(s2, 0);
                if (isLeter1 & !isLeter2) return 1;
                if (!isLeter1 & isLeter2) return -1;

                int s1Ix = 0;
                int s2Ix = 0;
                int bareResult = 0;

                // The indexes advance together. This holds after digit runs too, because
                // CompareNum returns 0 only when both runs have the same length.
                do
                {
                    Boolean s1IsDigit = Char.IsDigit(s1, s1Ix);
                    Boolean s2IsDigit = Char.IsDigit(s2, s2Ix);
                    Boolean s1IsLetter;
                    Boolean s2IsLetter;

                    if (!s1IsDigit && !s2IsDigit)               //If both strings are letters or symbols, then
                    {                                           //run alphabetic comparison.

                        s1IsLetter = Char.IsLetter(s1, s1Ix);
                        s2IsLetter = Char.IsLetter(s2, s2Ix);

                        if ((s1IsLetter && s2IsLetter) || (!s1IsLetter && !s2IsLetter))
                        {
                            if (s1IsLetter & s2IsLetter)
                            {
                                // Letters compare case-insensitively ("a" equals "A"). Symbols
                                // compare by UTF-16 code.
                                bareResult = Char.ToLower(s1[s1Ix]).CompareTo(Char.ToLower(s2[s2Ix]));
                            }
                            else  //(!s1IsLetter & !s2IsLetter)
                            {
                                bareResult = (s1[s1Ix]).CompareTo(s2[s2Ix]);
                            }

                            if (bareResult != 0)
                            {
                                return bareResult;
                            }
                        }
                        else    //Only one is letter, and the other number or symbol.  The order may have to be adjusted.
                        {
                            // A letter sorts after a symbol at the same position.
                            if (!s1IsLetter & s2IsLetter)
                            {
                                return -1;
                            }
                            else  //S1IsLetter & !s2IsLetter
                            {
                                return 1;
                            }
                        }
                    }
                    else if (s1IsDigit & s2IsDigit)
                    {
                        bareResult = CompareNum(s1, ref s1Ix, s2, ref s2Ix);
                        if (bareResult != 0)
                        {
                            return bareResult;
                        }
                    }
                    else
                    {
                        // A digit sorts before a letter or a symbol at the same position.
                        if (s1IsDigit)      //Numbers go first.
                        {
                            return -1;
                        }
                        else                //S2IsDigit
                        {
                            return 1;
                        }
                    }

                    s1Ix += 1;
                    s2Ix += 1;

                    // If one string is a prefix of the other, the shorter one comes first, e.g.
                    // "ab" < "abc".
                    if ((s1Ix >= s1.Length) && (s2Ix >= s2.Length))
                    {
                        return 0;
                    }
                    else if (s1Ix >= s1.Length)
                    {
                        return -1;
                    }
                } while (s2Ix < s2.Length);

                // s2 ran out while s1 still has characters, so s1 sorts after.
                return 1;
            }

            // Returns -1 if s1 before s2. Indices are first and last are with regard to string start in the string.

            protected int CompareNum(string s1, ref int i1First, string s2, ref int i2First)
            {
                //Initialize
                int i1FirstNonZero = i1First;
                // On return both ref indexes point at the last digit of their runs, so the
                // caller's +1 steps past the whole number.
                int i2FirstNonZero = i2First;

                int i1Last = i1First;
                int i2Last = i2First;

                ScanNumEnd(s1, i1First, ref i1Last, ref i1FirstNonZero);
                ScanNumEnd(s2, i2First, ref i2Last, ref i2FirstNonZero);

                //preserve the first indices
                int itmpf1 = i1First;
                i1First = i1Last - 1;
                int itmpfs2 = i2First;
                i2First = i2Last - 1;

                //Do a numeric comparison;
                //Longer is greater
                int len1 = i1Last - i1FirstNonZero;
                // Leading zeros are not counted, so "10" (2 digits) > "9" (1 digit), and "009"
                // counts as 1 digit like "9".
                int len2 = i2Last - i2FirstNonZero;
                if (len1 < len2) return -1;
                if (len1 > len2) return 1;

                int if1 = i1FirstNonZero;
                int if2 = i2FirstNonZero;

                //if equal, then run comparison like strings
                while (if1 <= i1First)
                {
                    // With equal significant lengths, comparing digit characters one by one gives
                    // the numeric order.
                    int res = s1[if1].CompareTo(s2[if2]);
                    if (res != 0) return res;
                    if1 += 1;
                    if2 += 1;
                }

                //if still equal, compare first zeros:

                int i1frz = i1FirstNonZero - itmpf1;
                // If the values are equal, more leading zeros sorts first: "007" before "7" (2
                // zeros vs 0), and "000" before "0".
                int i2frz = i2FirstNonZero - itmpfs2;
                if (i1frz == i2frz) return 0;
                if (i1frz > i2frz) return -1;
                return 1;
            }

            //Starting from the start index, finds the end non-numeric character and first
            //non-zero character.  The results are put into end and nzStart.

            protected static void ScanNumEnd(string s, int start, ref int end, ref int nzStart)
            {
                // Requires s[start] to be a digit. end comes out one past the last digit. nzStart
                // is the first non-zero digit, or end if the run is all zeros. Example: "0120x"
                // from 0 gives nzStart=1, end=4.
                nzStart = start;
                end = start;

                // The flag stays true while only leading zeros have been seen.
                Boolean endFound = true;

                while (Char.IsDigit(s, end))
                {
                    if (endFound)
                    {
                        if (s[end].Equals('0'))
                        {
                            nzStart += 1;
                        }
                        else
                        {
                            endFound = false;
                        }
                    }
                    end += 1;
                    // Stops at the end of the string, so Char.IsDigit is never called with an
                    // out-of-range index.
                    if (end >= s.Length) break;
                }
            }
        }

        /// <summary>
        /// Null unless the comparer constructor was used.
        /// </summary>
        protected IComparer myComparer;

        /// <summary>
        /// For example Comparer controls the list order when the list is displayed in a combo box.
        /// </summary>
        public IComparer Comparer { get { return myComparer; } }

        /// <summary>
        /// The comparer is given to SortedList, so it decides the position of every insert.
        /// </summary>
        public BxValidValues(IComparer comparer) : base(comparer) { myComparer = comparer; }

        protected bool myOrderByDescription = false;

        /// <summary>
        /// order by description instead of key
        /// </summary>
        public bool OrderByDescription { get { return myOrderByDescription; } set { myOrderByDescription = value; } }

        /// <summary>
        /// Initialize using a dictionary as source
        /// </summary>
        /// <param name="items">dictionary with values to initialize the valid values</param>
        public BxValidValues(Dictionary<string, string> items)
        {
            // Dictionary keys are unique and non-null, so these adds cannot collide with each
            // other.
            foreach (KeyValuePair<string, string> kvp in items)
            {
                base.Add(kvp.Key, kvp.Value);
            }
        }

        /// <summary>
        /// Adds objects to valid values
        /// </summary>
        /// <param name="key">Key to add</param>
        /// <param name="value">Value to add</param>
        public override void Add(object key, object value)
        {
            // Keys are always stored as strings, so 5 and "5" are the same key. A null key throws
            // NullReferenceException, and a duplicate throws ArgumentException.
            base.Add(key.ToString(), value);
        }

        /// <summary>
        /// Adds items from dictionary to valid values
        /// </summary>
        /// <typeparam name="K">Key type</typeparam>
        /// <typeparam name="V">Value type</typeparam>
        /// <param name="items">Source dictionary</param>
        /// <param name="toString">Function that converts values to string</param>
        public void AddItemsFromDictionary<K, V>(Dictionary<K, V> items, Func<V, string> toString = null)
        {
            foreach (KeyValuePair<K, V> kvp in items)
            {
                // Distinct keys that convert to the same string throw ArgumentException. A null
                // value becomes an empty string.
                base.Add(Convert.ToString(kvp.Key), toString == null ? Convert.ToString(kvp.Value) : toString(kvp.Value));
            }
        }

        /// <summary>
        /// Checks if a value is defined in valid values
        /// </summary>
        /// <param name="s">Value to check</param>
        /// <returns>true if value is defined</returns>
        public bool IsValidValue(object s)
        {
            // Lookup goes through ToString, matching how Add stores keys.
            return s == null ? false : ContainsKey(s.ToString());
        }

        /// <summary>
        /// Throws exception if a value is not in valid values
        /// </summary>
        /// <param name="s">Value to check</param>
        /// <returns>Passed value</returns>
        public object ThrowExceptionIfInvalid(object s)
        {
            if (!IsValidValue(s))
            {
                throw new Exception("Invalid value '" + s + "' for " + GetType().Name);
            }
            return s;
        }

        /// <summary>
        /// Prefix for resource string keys
        /// </summary>
        protected virtual string KeyPrefixForLocalization
        {
            get
            {
                // The runtime type name is used, so each subclass gets its own resource keys.
                return GetType().Name;
            }
        }

        /// <summary>
        /// Gets desription of a value
        /// </summary>
        /// <param name="v">Value of which description is returned</param>
        /// <returns>Description</returns>
        public string DescriptionOf(object v)
        {
            // Example: a subclass named Colors with value 3 looks up "Colors_3". A null value
            // throws NullReferenceException.
            string key = KeyPrefixForLocalization + "_" + v.ToString(); // generic String Key for valid Values from List
            return BxResourceManagerSet.Me.GetLocalizedString(key);
        }

        /// <summary>
        /// Returns a string represetation of the valid values object
        /// </summary>
        /// <returns>A string represetation of the valid values object</returns>
        public override string ToString()
        {
            String s = "";
            if (Count > 0)
            {
                s = s + GetKey(0) + "=" + GetByIndex(0);
                for (int i = 1; i < Count; i++)
                {
                    s = s + ", ";
                    s = s + GetKey(i) + "=" + GetByIndex(i);
                }
            }
            // Example output: "{Count=2: a=1, b=2}". Empty gives "{Count=0: }".
            return "{Count=" + Count + ": " + s + "}";
        }

        /// <summary>
        /// Only replaces values for keys present in both lists and never adds or removes keys.
        /// Returns true if any value changed.
        /// </summary>
        public bool UpdateDescriptions(BxValidValues vv)
        {
            bool result = false;
            string[] keys = new string[Count];
            // Keys are copied first because setting a value invalidates a live enumeration of
            // Keys.
            Keys.CopyTo(keys, 0);
            foreach (string key in keys)
            {
                if (vv.ContainsKey(key) && !this[key].Equals(vv[key]))
                {
                    this[key] = vv[key];
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Updates the valid values collection based on a second valid values collection.
        /// NOTE: Keys are case sensitive.
        /// </summary>
        /// <param name="vv">Updated collection to be used as reference</param>
        public string UpdateFrom(BxValidValues vv)
        {
            // Stays null when nothing changes. += on a null string just concatenates.
            string result = null;
            //Replace values of keys with changed decriptions
            string[] keys = new String[Keys.Count];
            // Keys are copied first because Remove and value updates would invalidate enumeration
            // of Keys.
            Keys.CopyTo(keys, 0);
            foreach (string key in keys)
            {
                if (vv.ContainsKey(key))
                {
                    string oldValue = this[key].ToString();
                    string newValue = vv[key].ToString();
                    // Descriptions that differ only in surrounding whitespace are left unchanged.
                    if (!oldValue.Trim().Equals(newValue.Trim()))
                    {
                        result += "Description '" + oldValue + "' replaced with '" + newValue + "' for key '" + key + "'.";
                        this[key] = newValue;
                    }
                }
                else
                {
                    result += "Key '" + key + "' removed.";
                    Remove(key);
                }
            }

            //Add new keys
            foreach (string key in vv.Keys)
            {
                // Adding here is allowed because the loop enumerates vv, not this list.
                if (!ContainsKey(key))
                {
                    result += "New key and value added:'" + key + "','" + vv[key] + "'.";
                    Add(key, vv[key]);
                }
            }
            return result;
        }

        /// <summary>
        /// Compares that two <see cref="BxValidValues" /> objects have the same keys.
        /// </summary>
        /// <param name="vv">The comparison object.</param>
        /// <returns><b>true</b>if the objects keys are identical,
        /// otherwise <b>false</b>.</returns>
        public bool HasSameValues(BxValidValues vv)
        {
            // Only keys are compared; values are ignored.
            if (Count != vv.Count)
            {
                return false;
            }

            foreach (string key in Keys)
            {
                if (!vv.ContainsKey(key))
                {
                    return false;
                }
            }
            foreach (string key in vv.Keys)
            {
                if (!ContainsKey(key))
                {
                    return false;
                }
            }
            return true;
        }

        public BxValidValues(Type enumerationType)
        {
            if (!enumerationType.IsEnum)
            {
                throw new Exception("Not an enumeration type:" + enumerationType.Name);
            }
            // GetFields also returns the instance value__ field, which the IsStatic check skips.
            FieldInfo[] fieldInfoArray = enumerationType.GetFields();
            foreach (FieldInfo f in fieldInfoArray)
            {
                if (f.IsStatic)
                {
                    // Unboxing to int works only for enums with an int underlying type; other
                    // types throw InvalidCastException. Aliased members with equal values throw on
                    // Add.
                    int i = (int)f.GetValue(null);
                    string label = f.Name;
                    Add(i, label);
                }
            }
        }
    }
}
