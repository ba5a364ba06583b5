namespace FOF_UI
{
    // Consume Model input: loads in the order of the fuel rows
    // (litter, 1, 10, 100, 1000 Hr, duff, duff depth, herb, shrub, foliage, branch), t/ac and inches
    public unsafe struct d_CM
    {
        public fixed float fr_Load[11];
        public float f_Moist10;
        public float f_Moist1k;
        public float f_MoistDuff;
        public float f_CroBrn;          // crown burned percent
    }

    // Consume Model output: pre-fire, consumed and post-fire, same order as d_CM,
    // with the fire intensity a minute (kW/m2) and the duff fire
    public unsafe struct d_CO
    {
        public fixed float fr_Pre[11];
        public fixed float fr_Con[11];
        public fixed float fr_Pos[11];
        public fixed float fr_FirInt[600];
        public int i_Cnt;
        public int i_Minutes;
        public float f_DufFirInt;       // kW/m2
        public float f_DufBurTim;       // minutes
    }

    // Soil heating input and output
    public unsafe struct d_BMI
    {
        public fixed float fr_Inp[8];   // see STM.SOI.s_InpNam
        public int i_FirTyp;            // 1 = Burnup Model, 0 = User Defined
        public d_CO s_CO;               // the last fire intensity run
        public fixed float fr_Tmp[51];  // node temperature (C), a node each cm
        public fixed float fr_Moi[51];  // node volumetric moisture (m3/m3)
        public int i_Min;               // simulated minutes
        public int i_MinCnt;            // minutes that fr_LayTmp / fr_LayMoi hold
        public float* fr_LayTmp;        // [minute * 21 + layer - 1]
        public float* fr_LayMoi;
    }

    // Mortality: one tree record
    public unsafe struct c_MrtCls
    {
        public fixed sbyte cr_Spe[16];
        public float f_Den;
        public float f_DBH;
        public float f_Hgt;
        public float f_CroRat;
        public float f_FlaSco;
        public sbyte c_FS;              // 'F' flame length, 'S' scorch height
        public float f_Prob;
    }

    public struct c_NES
    {
    }

    public struct c_PST
    {
    }

    // the C runtime's FILE
    public struct _iobuf
    {
    }
}
