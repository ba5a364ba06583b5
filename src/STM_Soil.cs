// Simplified stand-in for Massman's soil heat and moisture model: explicit conduction
// through nodes a cm apart, a fire and the air at the surface, and water boiled off at 100 C.
using System;
using FOF_UI;
using FOF_LIB;

namespace STM
{
    public static unsafe class SOI
    {
        /// <summary>
        /// Indexes into d_BMI.fr_Inp, in the same order as s_InpNam and fr_InpDef.
        /// </summary>
        public const int e_Moi = 0, e_BulDen = 1, e_ParDen = 2, e_AirTmp = 3, e_Hrs = 4, e_MaxInt = 5, e_TimMax = 6, e_FirDur = 7;
        public const int eC_Nod = 51;           // 0 .. 50 cm
        public const int eC_Lay = 21;           // the window's layers: nodes 0 .. 20
        public const float e_Dz = 0.01f;        // m

        // names of d_BMI's inputs in a soil input file, and the soil window's defaults
        public static readonly string[] s_InpNam = { "Moisture", "BulkDensity", "ParticleDensity", "AirTemp", "Hours", "MaxIntensity", "TimeToMax", "FireDuration" };
        /// <summary>
        /// NaN fails every comparison in STM_Check, so a user-defined fire left at these defaults
        /// is rejected until both are typed.
        /// </summary>
        public static readonly float[] fr_InpDef = { 0.10f, 1.25f, 2.65f, 21f, 12f, float.NaN, 0.6f, float.NaN };

        // "" when the inputs can run, else why not; i_Inp (and i_Inp2 for a pair) the inputs at fault
        public static string STM_Check(d_BMI* a, out int i_Inp, out int i_Inp2)
        {
            // Each test is written negated so that NaN fails it, and i_Inp is set before each test
            // so that it names the input that failed. A Burnup fire (i_FirTyp 1) skips the fire
            // inputs.
            float* f = a->fr_Inp;
            i_Inp2 = -1;
            i_Inp = e_Moi;
            if (!(f[e_Moi] >= 0.001f && f[e_Moi] <= 0.25f)) return "Soil moisture must be 0.001 to 0.25";
            i_Inp = e_ParDen;
            if (!(f[e_ParDen] >= 2.3f && f[e_ParDen] <= 2.9f)) return "Soil particle density must be 2.3 to 2.9";
            i_Inp = e_BulDen; i_Inp2 = e_ParDen;
            if (!(f[e_BulDen] < f[e_ParDen])) return "Soil bulk density must be below the particle density";
            i_Inp2 = -1;
            if (a->i_FirTyp == 1) return "";
            i_Inp = e_MaxInt;
            if (!(f[e_MaxInt] > 0)) return "Max fire intensity must be above 0";
            i_Inp = e_TimMax; i_Inp2 = e_FirDur;
            if (!(f[e_TimMax] > 0 && f[e_TimMax] < f[e_FirDur])) return "Time to Max must be above 0 and below the Fire Duration";
            return "";
        }

        // fire intensity (kW/m2) at f_Hr hours
        public static float STM_FirInt(d_BMI* a, float f_Hr)
        {
            float* f = a->fr_Inp;
            if (a->i_FirTyp == 1)
            {
                // The Burnup case truncates to whole minutes: 0.5 h is minute 30. Past i_Cnt the
                // non-duff part is 0, and the duff adds its constant intensity while under its
                // burn time.
                int m = (int)(f_Hr * 60);
                float f_Int = m < a->s_CO.i_Cnt ? a->s_CO.fr_FirInt[m] : 0;
                return f_Int + (f_Hr * 60 < a->s_CO.f_DufBurTim ? a->s_CO.f_DufFirInt : 0);
            }
            // The user-defined fire is a triangle: with max 100, time to max 0.6 and duration 1.2,
            // it gives 50 at both 0.3 h and 0.9 h.
            if (f_Hr <= f[e_TimMax]) return f[e_MaxInt] * f_Hr / f[e_TimMax];
            if (f_Hr < f[e_FirDur]) return f[e_MaxInt] * (f[e_FirDur] - f_Hr) / (f[e_FirDur] - f[e_TimMax]);
            return 0;
        }

        public static void STM_Init(d_BMI* a)
        {
            // Frees any earlier buffers so STM_Init can be rerun; on the first run the pointers
            // are null and delete skips them.
            Module1.delete(a->fr_LayTmp, 4);
            Module1.delete(a->fr_LayMoi, 4);
            // Gives one row for minute 0 plus one row for each whole minute: 12 hours gives 721
            // rows of 21 floats, and a negative value gives 1 row.
            a->i_MinCnt = Math.Max(0, (int)(a->fr_Inp[e_Hrs] * 60)) + 1;
            a->fr_LayTmp = (float*)Module1.@new((ulong)(a->i_MinCnt * eC_Lay * 4));
            a->fr_LayMoi = (float*)Module1.@new((ulong)(a->i_MinCnt * eC_Lay * 4));
            for (int i = 0; i < eC_Nod; i++)
            {
                a->fr_Tmp[i] = a->fr_Inp[e_AirTmp];
                a->fr_Moi[i] = a->fr_Inp[e_Moi];
            }
            a->i_Min = 0;
            // Stores minute 0, so STM_Init must run before any STM_Step.
            STM_Keep(a);
        }

        private static void STM_Keep(d_BMI* a)
        {
            for (int i = 0; i < eC_Lay; i++)
            {
                a->fr_LayTmp[a->i_Min * eC_Lay + i] = a->fr_Tmp[i];
                a->fr_LayMoi[a->i_Min * eC_Lay + i] = a->fr_Moi[i];
            }
        }

        private static float Cap(d_BMI* a, int i)
        {
            // Volumetric heat capacity (J/m3/K) from the solid fraction and the water: bulk 1.25,
            // particle 2.65 and moisture 0.10 give 0.943e6 + 0.418e6 ≈ 1.36e6.
            float f_Por = 1 - a->fr_Inp[e_BulDen] / a->fr_Inp[e_ParDen];
            return 2.0e6f * (1 - f_Por) + 4.18e6f * a->fr_Moi[i];
        }

        private static float Cond(d_BMI* a, int i)
        {
            // Conductivity rises with moisture: 0.10 gives 0.45.
            return 0.25f + 2.0f * a->fr_Moi[i];
        }

        // one simulated minute; FALSE when the simulation time is reached
        public static int STM_Step(d_BMI* a)
        {
            // Stops once the next minute's row would not fit: with 721 rows, the last step brings
            // i_Min to 720.
            if (a->i_Min + 1 >= a->i_MinCnt) return (int)FofEnumBoolean.FALSE;
            const double e_Sig = 0.9 * 5.67e-8;
            double d_TAir = a->fr_Inp[e_AirTmp] + 273.15, d_t = 0;
            double[] dr_Q = new double[eC_Nod];

            while (d_t < 60)
            {
                double d_Ts = a->fr_Tmp[0] + 273.15;
                // Surface transfer coefficient from convection (20), radiation linearised at the
                // surface temperature, and conduction to the node below. It only bounds the time
                // step.
                double d_H = 20 + 4 * e_Sig * d_Ts * d_Ts * d_Ts + Cond(a, 0) / e_Dz;
                // Steps are held to 0.4 of the explicit stability limit, for the half-cell surface
                // and each interior node, and are cut so the minute ends at exactly 60 s. At 21 C
                // and moisture 0.10, d_H ≈ 70, so the steps are about 39 s and then 21 s.
                double d_Dt = Math.Min(60 - d_t, 0.4 * Cap(a, 0) * e_Dz / 2 / d_H);
                for (int i = 1; i < eC_Nod - 1; i++)
                    d_Dt = Math.Min(d_Dt, 0.4 * Cap(a, i) * e_Dz * e_Dz / Cond(a, i));

                // heat into each node (J/m2) over the step; node 0 is half a cell at the surface
                float f_Int = STM_FirInt(a, (float)((a->i_Min * 60 + d_t) / 3600));
                // Net surface flux (W/m2) is the fire intensity converted from kW, less convection
                // and radiation to the air.
                dr_Q[0] = f_Int * 1000 - 20 * (d_Ts - d_TAir) - e_Sig * (Math.Pow(d_Ts, 4) - Math.Pow(d_TAir, 4));
                for (int i = 0; i < eC_Nod - 1; i++)
                {
                    double d_Flux = (Cond(a, i) + Cond(a, i + 1)) / 2 * (a->fr_Tmp[i] - a->fr_Tmp[i + 1]) / e_Dz;
                    dr_Q[i] -= d_Flux;
                    // Assigning here, not adding, resets each lower node's total before its own
                    // downward flux is subtracted, so this loop must run from the top down.
                    dr_Q[i + 1] = d_Flux;
                }
                // Node 50 is never updated, so it keeps its starting temperature as a fixed
                // bottom.
                for (int i = 0; i < eC_Nod - 1; i++)
                {
                    // Node 0 is half a cell thick, so its energy is spread over e_Dz / 2.
                    double d_E = dr_Q[i] * d_Dt / (i == 0 ? e_Dz / 2 : e_Dz);   // J/m3
                    double d_T = a->fr_Tmp[i] + d_E / Cap(a, i);
                    if (d_T > 100 && a->fr_Moi[i] > 0)
                    {
                        // Heat above 100 C boils water, at 2.26e9 J per m3 of water: 10 C over at
                        // 1.36e6 J/m3/K boils about 0.006 m3/m3.
                        double d_Evap = (d_T - 100) * Cap(a, i) / 2.26e9;   // m3/m3 boiled
                        if (d_Evap <= a->fr_Moi[i])
                        {
                            a->fr_Moi[i] -= (float)d_Evap;
                            d_T = 100;
                        }
                        else
                        {
                            d_Evap -= a->fr_Moi[i];
                            a->fr_Moi[i] = 0;
                            // Once the water is gone, the energy left over heats the node past 100
                            // C, using the dry heat capacity.
                            d_T = 100 + d_Evap * 2.26e9 / Cap(a, i);
                        }
                    }
                    a->fr_Tmp[i] = (float)d_T;
                }
                d_t += d_Dt;
            }
            a->i_Min++;
            // Stores the top 21 nodes as the row for the new minute.
            STM_Keep(a);
            return (int)FofEnumBoolean.TRUE;
        }
    }
}
