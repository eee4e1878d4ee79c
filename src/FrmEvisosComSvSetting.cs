/*
 * A settings dialog that copies the shared session's AppSettings into its controls, lets the user
 * edit them and writes them back into Session.Cfg. Load fills the controls through SetCfg, then
 * sets IsLoaded so later edits to the phone prefix rebuild the preview text. Phone format, phone
 * prefix and the save-only-with-phone box are written to Session.Cfg from their change handlers as
 * they change. Intervals and filter URLs are written only in btnOK_Click, which fills blank
 * interval boxes with defaults and logs the step it reached on failure. The form registers for
 * retranslation and applies the current UI texts when built.
 */
using Newtonsoft.Json;
using Obsalin.Shared;
using Sunny.UI;
using System.Windows.Forms;
using System;
using System.Collections.Generic;

namespace Obsalin
{
    /// <summary>
    /// 設定畫面
    /// </summary>
    public partial class FrmEvisosComSvSetting : Sunny.UI.UIEditForm
    {
        /// <summary>
        /// Session whose Cfg object this form edits in place; other holders of the same session see
        /// the changes.
        /// </summary>
        private AppSession Session;

        /// <summary>
        /// Stays false until Load has filled the controls, so text changes raised by
        /// InitializeComponent and the first SetCfg do not rebuild the phone prefix preview.
        /// </summary>
        private bool IsLoaded = false;

        private System.ComponentModel.IContainer components = null;
        private Sunny.UI.UITabControl Tab1;
        private System.Windows.Forms.TabPage TabOptions;
        private System.Windows.Forms.TabPage TabFilters;
        private Sunny.UI.UITextBox FilterUrls;
        private Sunny.UI.UILabel LblFilterUrls;
        private Sunny.UI.UILabel LblSecond1;
        private Sunny.UI.UITextBox IntervalListMin;
        private Sunny.UI.UILabel LblIntervalList;
        private Sunny.UI.UILabel LblIntervalListTo;
        private Sunny.UI.UITextBox IntervalListMax;
        private Sunny.UI.UILabel LblIntervalNextPageTo;
        private Sunny.UI.UITextBox IntervalNextPageMax;
        private Sunny.UI.UILabel LblSecond2;
        private Sunny.UI.UITextBox IntervalNextPageMin;
        private Sunny.UI.UILabel LblIntervalNextPage;
        private Sunny.UI.UILabel LblIntervalDetailTo;
        private Sunny.UI.UITextBox IntervalDetailMax;
        private Sunny.UI.UILabel LblSecond3;
        private Sunny.UI.UITextBox IntervalDetailMin;
        private Sunny.UI.UILabel LblIntervalDetail;
        private Sunny.UI.UISymbolButton BtnReset;
        private Sunny.UI.UITextBox Password;
        private Sunny.UI.UILabel LblPassword;
        private Sunny.UI.UITextBox Username;
        private Sunny.UI.UILabel LblUsername;
        private Sunny.UI.UILabel LblLogin;
        private Sunny.UI.UILabel LblInterval;
        private Sunny.UI.UILabel LblOptions;
        private Sunny.UI.UICheckBox IsSaveOnlyHasPhone;
        private Sunny.UI.UILabel FilterPhoneInitialInfo;
        private Sunny.UI.UITextBox FilterPhoneInitial;
        private Sunny.UI.UILabel LblPhoneFormat;
        private Sunny.UI.UILabel LblFilterPhoneInitial;
        private Sunny.UI.UIComboBox PhoneFormat;

        /// <summary>
        /// 設定畫面初始化
        /// </summary>
        public FrmEvisosComSvSetting(AppSession session)
        {
            InitializeComponent();

            // The login controls are disabled here but SetCfg still fills them.
            LblPassword.Enabled = false;
            LblUsername.Enabled = false;
            Username.Enabled = false;
            Password.Enabled = false;

            Session = session;

            TabOptions.BackColor = BackColor;
            TabFilters.BackColor = BackColor;

            // Registering lets the form be retranslated later; the direct call applies the current
            // language now.
            App.TranslateForms.Add(this);
            TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This runs whenever the selection changes, before IsLoaded as well, so the first
            // SetCfg and a reset also write the format into Session.Cfg.
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if (IsLoaded) SetFilterPhoneInitial();
        }

        private void FrmEvisosComSvSetting_Load(object sender, EventArgs e)
        {
            // Order matters: controls are filled first, then IsLoaded is set, then the preview is
            // built once explicitly because changes made during SetCfg were ignored.
            SetCfg(Session.Cfg);
            this.IsLoaded = true;
            SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // A new AppSettings supplies the default values; only the controls are refilled,
            // though the change handlers may push the phone fields and check box into Session.Cfg.
            var cfg = new AppSettings();
            SetCfg(cfg);
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Records how far the save got so the log line shows which block threw.
            int step = 0;
            try
            {
                step = 1;

                Session.Cfg.PhoneFormat = PhoneFormat.Text;
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                step = 2;
                // Blank interval boxes fall back to fixed values, e.g. an empty list minimum
                // becomes "60"; non-numeric text still makes Convert.ToInt32 throw below.
                if (IntervalListMin.Text == "") IntervalListMin.Text = "60";
                if (IntervalListMax.Text == "") IntervalListMax.Text = "80";
                if (IntervalNextPageMin.Text == "") IntervalNextPageMin.Text = "30";
                if (IntervalNextPageMax.Text == "") IntervalNextPageMax.Text = "60";
                if (IntervalDetailMin.Text == "") IntervalDetailMin.Text = "60";
                if (IntervalDetailMax.Text == "") IntervalDetailMax.Text = "80";
              
                // Strips one trailing comma, so "a,b," becomes "a,b"; "a,b,," keeps one comma.
                if (StringHelper.Right(FilterUrls.Text, 1) == ",")
                    FilterUrls.Text = StringHelper.Left(FilterUrls.Text, FilterUrls.Text.Length - 1);

                step = 3;
                Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
                // If a conversion throws, fields assigned before it keep their new values, later
                // ones keep their old values, and LastUpdate is not stamped.
                Session.Cfg.IntervalListMin = Convert.ToInt32(IntervalListMin.Text);
                Session.Cfg.IntervalListMax = Convert.ToInt32(IntervalListMax.Text);
                Session.Cfg.IntervalNextPageMin = Convert.ToInt32(IntervalNextPageMin.Text);
                Session.Cfg.IntervalNextPageMax = Convert.ToInt32(IntervalNextPageMax.Text);
                Session.Cfg.IntervalDetailMin = Convert.ToInt32(IntervalDetailMin.Text);
                Session.Cfg.IntervalDetailMax = Convert.ToInt32(IntervalDetailMax.Text);               
                Session.Cfg.FilterUrls = FilterUrls.Text;
                Session.LastUpdate = DateTime.UtcNow;
            }
            catch (Exception ex)
            {
                // The exception is logged with the step and not rethrown.
                App.Debug($"step={step}, err={ex.Message}", nameof(btnOK_Click));
            }
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (IsLoaded) SetFilterPhoneInitial();
        }

        /// <summary>
        /// 設定參數
        /// </summary>
        /// <param name="cfg">輸入參數</param>
        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            // Cleared first so an empty stored password leaves the box blank instead of keeping an
            // earlier value.
            Password.Text = "";
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // FindStringExact returns -1 when the stored format is not in the list, which clears
            // the selection.
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);

            // The stored password is decrypted only when present.
            if (!string.IsNullOrEmpty(cfg.Password))
                Password.Text = Extensions.DecryptRSA(cfg.Password, "");

            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;

            IntervalListMin.Text = (cfg.IntervalListMin).ToString();
            IntervalListMax.Text = (cfg.IntervalListMax).ToString();
            IntervalNextPageMin.Text = (cfg.IntervalNextPageMin).ToString();
            IntervalNextPageMax.Text = (cfg.IntervalNextPageMax).ToString();
            IntervalDetailMin.Text = (cfg.IntervalDetailMin).ToString();
            IntervalDetailMax.Text = (cfg.IntervalDetailMax).ToString();         
            FilterUrls.Text = cfg.FilterUrls;
        }

        /// <summary>
        /// 翻譯畫面文字
        /// </summary>
        public void TranslateForm()
        {
            // Reads UiTexts.Current on each call, so calling this again after a language change
            // refreshes the labels.
            var Tran = UiTexts.Current;

            Text = Tran.Options;
            TabOptions.Text = Tran.Options;
            TabFilters.Text = Tran.Filters;

            LblLogin.Text = Tran.Login;
            LblUsername.Text = Tran.Username;
            LblPassword.Text = Tran.Password;
            LblOptions.Text = Tran.Options;
            IsSaveOnlyHasPhone.Text = Tran.IsSaveOnlyHasPhone;

            LblInterval.Text = Tran.Interval;
            LblIntervalList.Text = Tran.GetList;
            LblIntervalNextPage.Text = Tran.NextPage; 
            LblIntervalDetail.Text = Tran.GetDetail;

            LblSecond1.Text = Tran.Seconds;
            LblSecond2.Text = Tran.Seconds;
            LblSecond3.Text = Tran.Seconds;

            LblFilterUrls.Text = Tran.FilterBlockedUrls;

            BtnReset.Text = Tran.ResetDefault;
        }

        /// <summary>
        /// 電話號碼前方過濾標題
        /// </summary>
        public void SetFilterPhoneInitial()
        {
            string ret = "";

            try
            {
                // Assigning Text moves the caret, so it is saved and restored; replacing a comma
                // with the full-width comma keeps the length, so the saved position stays valid.
                var caret = FilterPhoneInitial.SelectionStart;
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace(",", "，");
                FilterPhoneInitial.SelectionStart = caret;
                // If the assignment above raised TextChanged again, the nested call finds no ASCII
                // commas left and goes no deeper.
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                if (!string.IsNullOrEmpty(PhoneFormat.Text) && !string.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    // The prefix is the part of the format text between the two marker characters.
                    var str = StringHelper.GetBetween(PhoneFormat.Text, "☃", "ᛁ");

                    if (!string.IsNullOrEmpty(FilterPhoneInitial.Text))
                    {
                        // Each entry gets the prefix before it and a space after, e.g. prefix "X"
                        // and text "09，08" give "X09 ，X08 "; empty entries are kept, so "09，"
                        // gives "X09 ，X ".
                        var arr = FilterPhoneInitial.Text.Split(new[] { "，" }, StringSplitOptions.None);
                        var list = new List<string>();
                        foreach (var v in arr)
                            list.Add(str + v + " ");

                        ret = string.Join("，", list);
                    }
                }
            }
            catch (Exception ex)
            {
                // On any error ret stays empty and only the instruction text is shown.
                App.Debug(nameof(FilterUrls) + ex.Message, nameof(SetFilterPhoneInitial));
            }

            // The preview line is followed by the localized instruction, even when there is no
            // preview.
            FilterPhoneInitialInfo.Text = ret + "\r\n" + UiTexts.Current.PhoneInitial;
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components before the base form cleans up.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
