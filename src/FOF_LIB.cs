/*
 * Loads a species table of bark-thickness ratios from a CSV file and uses it to turn one tree
 * record into a probability of mortality from crown scorch, writing the result back into the
 * record.
 */
using System;
using System.Collections.Generic;
using System.IO;
using FOF_UI;

namespace FOF_LIB
{
    public enum FofEnumBoolean { FALSE = 0, TRUE = 1 }

    public enum FofEnumMortRepType { STANDARD, SALVAGE }

    // Tree mortality: the species table and the crown scorch equation
    public static unsafe class MRT
    {
        /// <summary>
        /// Species code to bark ratio, shared by the loader and MRT_CrnSch; after a failed load it
        /// is empty, so every species lookup fails.
        /// </summary>
        public static Dictionary<string, float> d_SpeBark = new Dictionary<string, float>();

        // species.csv: Code,Name,Bark (bark thickness, inches per inch of DBH)
        public static int MRT_LoadSpecies(string s_FN, out string s_Err)
        {
            d_SpeBark.Clear();
            s_Err = "";
            try
            {
                string[] lines = File.ReadAllLines(s_FN);
                // Starts at 1 to skip the header line. A line with fewer than three fields or a
                // bad number throws, which lands in the catch below.
                for (int i = 1; i < lines.Length; i++)
                {
                    string[] a = lines[i].Split(',');
                    d_SpeBark[a[0].Trim()] = float.Parse(a[2]);
                }
            }
            catch (Exception e)
            {
                // Clears the table so a file that fails part way leaves no half-loaded species.
                d_SpeBark.Clear();
                s_Err = "Can't read the species file " + s_FN + "\n" + e.Message;
                return (int)FofEnumBoolean.FALSE;
            }
            return (int)FofEnumBoolean.TRUE;
        }

        // Probability of mortality, crown scorch (Ryan and Reinhardt 1988)
        public static int MRT_CrnSch(c_MrtCls* a_MC)
        {
            float f_Bark;
            // An unknown species returns FALSE and leaves f_Prob as it was.
            if (!d_SpeBark.TryGetValue(new string(a_MC->cr_Spe), out f_Bark))
                return (int)FofEnumBoolean.FALSE;

            // Bark ratio times DBH gives bark thickness in inches; 2.54 turns it into cm.
            double d_BT = f_Bark * a_MC->f_DBH * 2.54;
            // 'S' takes the value as a scorch height. Any other c_FS treats it as a flame length
            // and converts it with a power law.
            double d_Sh = a_MC->c_FS == (sbyte)'S' ? a_MC->f_FlaSco : 3.1817 * Math.Pow(a_MC->f_FlaSco, 1.4503);
            double d_CL = a_MC->f_Hgt * a_MC->f_CroRat / 100.0;
            // Crown base height is Hgt minus crown length, so the scorched length is how far
            // scorch reaches above it, clamped to 0..crown length.
            double d_CLS = Math.Max(0, Math.Min(d_CL, d_Sh - (a_MC->f_Hgt - d_CL)));
            // Percent crown volume scorched. With crown length 10 and 5 scorched: 100*5*(20-5)/100
            // = 75. A zero crown length gives 0.
            double d_CVS = d_CL > 0 ? 100.0 * d_CLS * (2 * d_CL - d_CLS) / (d_CL * d_CL) : 0;

            // A logistic curve: thicker bark raises the exponent and lowers the probability, while
            // more crown volume scorched lowers it and raises the probability.
            a_MC->f_Prob = (float)(1.0 / (1.0 + Math.Exp(-1.941 + 6.316 * (1 - Math.Exp(-d_BT)) - 0.000535 * d_CVS * d_CVS)));
            return (int)FofEnumBoolean.TRUE;
        }
    }
}
