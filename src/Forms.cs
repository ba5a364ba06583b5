using System.Windows.Forms;

namespace FOF_UI
{
    // Windows of FOFEM that this part of the program constructs but does not yet show
    public class Fuel_Frm : Form { }
    public class Grap_Emis : Form { }
    public class Bat_Frm : Form { }
    public class Set_Frm : Form { }
    public class Mort_Frm : Form { }
    public class Soil_Frm : Form { }
    public class SoilNew_Frm : Form { }

    public class Help_Form : Form
    {
        public RichTextBox richTextBox1 = new RichTextBox();

        public Help_Form()
        {
            richTextBox1.Dock = DockStyle.Fill;
            richTextBox1.ReadOnly = true;
            Controls.Add(richTextBox1);
            ClientSize = new System.Drawing.Size(520, 420);
            Text = "Helpful Tips";
        }
    }
}
