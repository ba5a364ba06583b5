// Simplified stand-in for the Burnup model: fixed consumed fractions from the moistures,
// and a fire intensity from each fuel burning out exponentially at its own rate.
using System;
using FOF_UI;

namespace FOF_LIB
{
    public static unsafe class BRN
    {
        public const float e_Heat = 18600f;      // kJ/kg
        public const float e_TpaKgm = 0.2242f;   // t/ac -> kg/m2

        // in the order of d_CM's loads; duff and duff depth (5, 6) burn apart
        private static readonly float[] fr_Tau = { 2, 1, 5, 20, 90, 0, 0, 1, 3, 1, 5 };

        private static float Frac(double d)
        {
            return (float)Math.Max(0, Math.Min(1, d));
        }

        public static int CM_Mngr(d_CM* a_CM, d_CO* a_CO)
        {
            float[] fr_C = new float[11];
            fr_C[0] = fr_C[1] = fr_C[7] = 1;
            fr_C[2] = fr_C[3] = Frac(1 - a_CM->f_Moist10 / 60);
            fr_C[4] = Frac(1 - a_CM->f_Moist1k / 80);
            fr_C[5] = fr_C[6] = Frac(1 - a_CM->f_MoistDuff / 200);
            fr_C[8] = 0.8f;
            fr_C[9] = fr_C[10] = Frac(a_CM->f_CroBrn / 100);

            for (int i = 0; i < 11; i++)
            {
                a_CO->fr_Pre[i] = a_CM->fr_Load[i];
                a_CO->fr_Con[i] = fr_C[i] * a_CM->fr_Load[i];
                a_CO->fr_Pos[i] = a_CO->fr_Pre[i] - a_CO->fr_Con[i];
            }

            float f_Peak = 0;
            int t;
            for (t = 0; t < 600; t++)
            {
                double d_Int = 0;
                for (int i = 0; i < 11; i++)
                    if (fr_Tau[i] > 0)
                        d_Int += a_CO->fr_Con[i] * e_TpaKgm * e_Heat * (Math.Exp(-t / fr_Tau[i]) - Math.Exp(-(t + 1) / fr_Tau[i])) / 60;
                if (t == 0) f_Peak = (float)d_Int;
                if (f_Peak <= 0 || d_Int < 0.01 * f_Peak) break;
                a_CO->fr_FirInt[t] = (float)d_Int;
            }
            a_CO->i_Cnt = t;

            float f_Hrs = a_CO->fr_Con[6] * 2.54f / 3f;
            a_CO->f_DufBurTim = f_Hrs * 60;
            a_CO->f_DufFirInt = f_Hrs > 0 ? a_CO->fr_Con[5] * e_TpaKgm * e_Heat / (f_Hrs * 3600) : 0;
            a_CO->i_Minutes = Math.Max(t, (int)Math.Ceiling(a_CO->f_DufBurTim));
            return (int)FofEnumBoolean.TRUE;
        }
    }
}
