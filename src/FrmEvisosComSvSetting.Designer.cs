using System.Drawing;
using Sunny.UI;
using System.Windows.Forms;

namespace Obsalin
{
    partial class FrmEvisosComSvSetting
    {
        private void InitializeComponent()
        {
            Tab1 = new UITabControl { Name = "Tab1", Dock = DockStyle.Fill };
            TabOptions = new TabPage { Name = "TabOptions" };
            TabFilters = new TabPage { Name = "TabFilters" };

            LblLogin = new UILabel { Name = "LblLogin", Location = new Point(15, 12), AutoSize = true };
            LblUsername = new UILabel { Name = "LblUsername", Location = new Point(30, 40), AutoSize = true };
            Username = new UITextBox { Name = "Username", Location = new Point(170, 37), Size = new Size(200, 23) };
            LblPassword = new UILabel { Name = "LblPassword", Location = new Point(30, 70), AutoSize = true };
            Password = new UITextBox { Name = "Password", Location = new Point(170, 67), Size = new Size(200, 23), UseSystemPasswordChar = true };
            LblOptions = new UILabel { Name = "LblOptions", Location = new Point(15, 102), AutoSize = true };
            IsSaveOnlyHasPhone = new UICheckBox { Name = "IsSaveOnlyHasPhone", Location = new Point(30, 125), AutoSize = true };
            LblPhoneFormat = new UILabel { Name = "LblPhoneFormat", Location = new Point(30, 158), AutoSize = true, Text = "Phone format" };
            PhoneFormat = new UIComboBox { Name = "PhoneFormat", Location = new Point(170, 155), Size = new Size(200, 23), DropDownStyle = ComboBoxStyle.DropDownList };
            PhoneFormat.Items.AddRange(new object[] { "+91 9876543210", "+919876543210", "09876543210", "9876543210" });
            LblFilterPhoneInitial = new UILabel { Name = "LblFilterPhoneInitial", Location = new Point(30, 190), AutoSize = true, Text = "Phone initials" };
            FilterPhoneInitial = new UITextBox { Name = "FilterPhoneInitial", Location = new Point(170, 187), Size = new Size(200, 23) };
            FilterPhoneInitialInfo = new UILabel { Name = "FilterPhoneInitialInfo", Location = new Point(170, 215), Size = new Size(320, 45) };
            LblInterval = new UILabel { Name = "LblInterval", Location = new Point(15, 268), AutoSize = true };

            LblIntervalList = new UILabel { Name = "LblIntervalList", Location = new Point(30, 298), AutoSize = true };
            IntervalListMin = new UITextBox { Name = "IntervalListMin", Location = new Point(170, 295), Size = new Size(60, 23) };
            LblIntervalListTo = new UILabel { Name = "LblIntervalListTo", Location = new Point(237, 298), AutoSize = true, Text = "~" };
            IntervalListMax = new UITextBox { Name = "IntervalListMax", Location = new Point(255, 295), Size = new Size(60, 23) };
            LblSecond1 = new UILabel { Name = "LblSecond1", Location = new Point(325, 298), AutoSize = true };

            LblIntervalNextPage = new UILabel { Name = "LblIntervalNextPage", Location = new Point(30, 328), AutoSize = true };
            IntervalNextPageMin = new UITextBox { Name = "IntervalNextPageMin", Location = new Point(170, 325), Size = new Size(60, 23) };
            LblIntervalNextPageTo = new UILabel { Name = "LblIntervalNextPageTo", Location = new Point(237, 328), AutoSize = true, Text = "~" };
            IntervalNextPageMax = new UITextBox { Name = "IntervalNextPageMax", Location = new Point(255, 325), Size = new Size(60, 23) };
            LblSecond2 = new UILabel { Name = "LblSecond2", Location = new Point(325, 328), AutoSize = true };

            LblIntervalDetail = new UILabel { Name = "LblIntervalDetail", Location = new Point(30, 358), AutoSize = true };
            IntervalDetailMin = new UITextBox { Name = "IntervalDetailMin", Location = new Point(170, 355), Size = new Size(60, 23) };
            LblIntervalDetailTo = new UILabel { Name = "LblIntervalDetailTo", Location = new Point(237, 358), AutoSize = true, Text = "~" };
            IntervalDetailMax = new UITextBox { Name = "IntervalDetailMax", Location = new Point(255, 355), Size = new Size(60, 23) };
            LblSecond3 = new UILabel { Name = "LblSecond3", Location = new Point(325, 358), AutoSize = true };

            BtnReset = new UISymbolButton { Name = "BtnReset", Location = new Point(170, 395), Size = new Size(160, 30) };

            LblFilterUrls = new UILabel { Name = "LblFilterUrls", Location = new Point(15, 12), AutoSize = true };
            FilterUrls = new UITextBox { Name = "FilterUrls", Location = new Point(15, 35), Size = new Size(480, 380), Multiline = true, ScrollBars = ScrollBars.Vertical };

            TabOptions.Controls.AddRange(new Control[] {
                LblLogin, LblUsername, Username, LblPassword, Password, LblOptions, IsSaveOnlyHasPhone,
                LblPhoneFormat, PhoneFormat, LblFilterPhoneInitial, FilterPhoneInitial, FilterPhoneInitialInfo, LblInterval,
                LblIntervalList, IntervalListMin, LblIntervalListTo, IntervalListMax, LblSecond1,
                LblIntervalNextPage, IntervalNextPageMin, LblIntervalNextPageTo, IntervalNextPageMax, LblSecond2,
                LblIntervalDetail, IntervalDetailMin, LblIntervalDetailTo, IntervalDetailMax, LblSecond3,
                BtnReset });
            TabFilters.Controls.AddRange(new Control[] { LblFilterUrls, FilterUrls });
            Tab1.TabPages.AddRange(new[] { TabOptions, TabFilters });

            Name = "FrmEvisosComSvSetting";
            ClientSize = new Size(530, 520);
            Controls.Add(Tab1);
            Tab1.BringToFront();

            PhoneFormat.SelectedIndexChanged += PhoneFormat_SelectedIndexChanged;
            Load += FrmEvisosComSvSetting_Load;
            BtnReset.Click += BtnReset_Click;
            IsSaveOnlyHasPhone.CheckedChanged += IsSaveOnlyHasPhone_CheckedChanged;
            btnOK.Click += btnOK_Click;
            FilterPhoneInitial.TextChanged += FilterPhoneInitial_TextChanged;
        }
    }
}
