using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalvaTia.Splash
{
    /// <summary>
    /// The splash screen: Shotoku27's Program.Main starts it and does not wait; FormMainBase.SplashClose closes every
    /// process named Splash once the main form is ready (or kills it).
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Form form = new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.CenterScreen,
                Size = new Size(480, 200), ShowInTaskbar = false, TopMost = true, BackColor = Color.White };
            form.Controls.Add(new Label { Text = "サンプル会計 所得税 平成27年度版", Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter, Font = new Font(form.Font.FontFamily, 16f) });
            Application.Run(form);
        }
    }
}
