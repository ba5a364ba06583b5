/*
 * Holds helpers shared by the forms and models: report totals with their reset methods, zeroed
 * unmanaged memory, file output through the C runtime, and conversions between strings and
 * null-terminated sbyte buffers. A buffer from _StrToChar comes from @new and is released with
 * delete. fopen, fprintf and fclose reach msvcrt with the C calling convention.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace FOF_UI
{
    public static unsafe class Module1
    {
        // Report totals: ST fuel, STT trees, STS soil
        public static float ST_Pre, ST_Con, ST_Pos;
        public static int ST_Runs;
        public static float STT_Den, STT_Kill;
        public static int STS_Reps, STS_Lay60;

        public static void ST_Init()  { ST_Pre = 0; ST_Con = 0; ST_Pos = 0; ST_Runs = 0; }
        public static void STT_Init() { STT_Den = 0; STT_Kill = 0; }
        public static void STS_Init() { STS_Reps = 0; STS_Lay60 = 0; }

        public static void* @new(ulong size)
        {
            byte* p = (byte*)Marshal.AllocHGlobal((System.IntPtr)(long)size);
            // Every byte is zeroed, so callers get empty buffers.
            for (ulong i = 0; i < size; i++) p[i] = 0;
            return p;
        }

        public static void delete(void* p, ulong size)
        {
            // The size is ignored, and a null pointer is skipped.
            if (p != null) Marshal.FreeHGlobal((System.IntPtr)p);
        }

        [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl)]
        public static extern _iobuf* fopen(string cr_FN, string cr_Mode);

        [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl)]
        private static extern int fputs(sbyte* cr, _iobuf* fh);

        [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int fclose(_iobuf* fh);

        public static int fprintf(_iobuf* fh, sbyte* cr)
        {
            // No formatting happens: the text is written as is, and fputs's result is returned.
            return fputs(cr, fh);
        }

        public static string _CharToStr(sbyte* cr)
        {
            return new string(cr);
        }

        public static void _StrCpy(sbyte* cr, string s)
        {
            int i;
            // Each char keeps only its low 8 bits, and cr must hold s.Length + 1 bytes for the
            // terminator.
            for (i = 0; i < s.Length; i++) cr[i] = (sbyte)s[i];
            cr[i] = 0;
        }

        // from Module1's allocator, freed with delete
        public static sbyte* _StrToChar(string s)
        {
            sbyte* cr = (sbyte*)@new((ulong)s.Length + 1);
            _StrCpy(cr, s);
            return cr;
        }

        public static void FloatToTextBox(TextBox tb, float f, int i_Dec)
        {
            tb.Text = f.ToString("F" + i_Dec);
        }

        public static string _SetMissing(string s)
        {
            float f;
            // Blank text or a negative number becomes empty; any other text, numeric or not, comes
            // back unchanged.
            if (s.Trim() == "" || (float.TryParse(s, out f) && f < 0)) return "";
            return s;
        }

        public static void _SetComboBox(ComboBox cb, string s)
        {
            // FindStringExact gives -1 when no item matches, which clears the selection.
            cb.SelectedIndex = cb.FindStringExact(s);
        }
    }
}
