/*
 * Checks the settings dialog by driving its controls by name: it must load a session's settings,
 * write them back on OK, reset fields to defaults and store phone fields as they change; the last
 * test reads a user record from JSON. Renaming a designer control breaks these lookups.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;
using Obsalin;
using Xunit;

public class SettingsTests : IDisposable
{
    private readonly AppSettings Cfg = new AppSettings();
    private readonly AppSession Session;
    private readonly FrmEvisosComSvSetting Form;

    /// <summary>
    /// xUnit makes a new instance per test, so each test starts with default settings.
    /// </summary>
    public SettingsTests()
    {
        Session = new AppSession("", "", Cfg);
        Form = new FrmEvisosComSvSetting(Session);
    }

    public void Dispose()
    {
        Form.Dispose();
    }

    private T Find<T>(string name) where T : Control
    {
        // Searches nested controls too; no match throws on the index, and a wrong type throws on
        // the cast.
        return (T)Form.Controls.Find(name, true)[0];
    }

    private string Text(string name)
    {
        return Find<Control>(name).Text;
    }

    private void Type(string name, string text)
    {
        Find<Control>(name).Text = text;
    }

    private void PressOK()
    {
        Find<Button>("btnOK").PerformClick();
    }

    [Fact]
    public void OpeningShowsTheSessionsSettings()
    {
        // Encrypts with the key container named after the assembly that holds AppSettings; the
        // form must decrypt it back to s3cret.
        using (var rsa = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = typeof(AppSettings).Assembly.GetName().Name }))
            Cfg.Password = Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes("s3cret"), false));
        Cfg.Username = "ana";
        Cfg.PhoneFormat = "09876543210";
        Cfg.IsSaveOnlyHasPhone = true;
        Cfg.IntervalDetailMax = 42;
        Cfg.FilterUrls = "a.com,b.com";

        // Show raises Load, which fills the controls.
        Form.Show();

        Assert.Equal("ana", Text("Username"));
        Assert.Equal("s3cret", Text("Password"));
        // Index 2 is the third format, 09876543210.
        Assert.Equal(2, Find<ComboBox>("PhoneFormat").SelectedIndex);
        Assert.True(Find<CheckBox>("IsSaveOnlyHasPhone").Checked);
        Assert.Equal("42", Text("IntervalDetailMax"));
        Assert.Equal("a.com,b.com", Text("FilterUrls"));
        Assert.Contains(Form, App.TranslateForms);
        Assert.Equal(UiTexts.Current.Options, Form.Text);
        Assert.Equal(UiTexts.Current.Filters, Text("TabFilters"));
        Assert.Equal(UiTexts.Current.NextPage, Text("LblIntervalNextPage"));
        Assert.Equal(UiTexts.Current.ResetDefault, Text("BtnReset"));
    }

    [Fact]
    public void OkStoresTheFields()
    {
        Form.Show();
        var before = Session.LastUpdate;
        Type("IntervalListMin", "7");
        // The emptied field is expected to be saved as 80.
        Type("IntervalDetailMax", "");
        // The trailing comma must be dropped on save.
        Type("FilterUrls", "a.com,b.com,");
        Find<ComboBox>("PhoneFormat").SelectedIndex = 1;
        PressOK();

        Assert.Equal(7, Cfg.IntervalListMin);
        Assert.Equal(80, Cfg.IntervalDetailMax);
        Assert.Equal("a.com,b.com", Cfg.FilterUrls);
        // The combo's second item is stored as its text.
        Assert.Equal("+919876543210", Cfg.PhoneFormat);
        Assert.NotEqual(before, Session.LastUpdate);
    }

    [Fact]
    public void OkWithAWordInAnIntervalLogsIt()
    {
        Form.Show();
        Type("IntervalNextPageMin", "soon");
        Type("IntervalDetailMin", "9");
        var log = new StringWriter();
        var stdout = Console.Out;
        // Console output is captured here and restored in finally, so later tests still write to
        // the real console.
        Console.SetOut(log);
        try { PressOK(); }
        finally { Console.SetOut(stdout); }

        // The unparsable word is logged with the handler name as its source.
        Assert.Contains("btnOK_Click", log.ToString());
        // Both minimums end as 1, so the 9 typed into IntervalDetailMin is not kept either.
        Assert.Equal(1, Cfg.IntervalNextPageMin);
        Assert.Equal(1, Cfg.IntervalDetailMin);
    }

    [Fact]
    public void ResetShowsTheDefaults()
    {
        Cfg.IntervalListMax = 99;
        Form.Show();
        Find<Button>("BtnReset").PerformClick();

        Assert.Equal(new AppSettings().IntervalListMax.ToString(), Text("IntervalListMax"));
        // Reset changes only the shown fields; the settings object still holds 99.
        Assert.Equal(99, Cfg.IntervalListMax);
    }

    [Fact]
    public void PhoneInitialsArePreviewedAndStored()
    {
        Form.Show();
        Type("FilterPhoneInitial", "7");
        // One initial gives an empty first line, then the info text.
        Assert.Equal("\r\n" + UiTexts.Current.PhoneInitial, Text("FilterPhoneInitialInfo"));

        // With the first format chosen, commas are stored as full-width commas and the preview
        // adds a space after each initial.
        Find<ComboBox>("PhoneFormat").SelectedIndex = 0;
        Type("FilterPhoneInitial", "7,8");

        Assert.Equal("7，8", Cfg.FilterPhoneInitial);
        Assert.Equal("7 ，8 \r\n" + UiTexts.Current.PhoneInitial, Text("FilterPhoneInitialInfo"));

        Type("FilterPhoneInitial", "7，8，9");
        Assert.Equal("7 ，8 ，9 \r\n" + UiTexts.Current.PhoneInitial, Text("FilterPhoneInitialInfo"));
    }

    [Fact]
    public void TheCheckBoxIsStoredAtOnce()
    {
        Form.Show();
        Find<CheckBox>("IsSaveOnlyHasPhone").Checked = true;

        // CheckedChanged stores the value at once, without OK.
        Assert.True(Cfg.IsSaveOnlyHasPhone);
    }

    [Fact]
    public void AUserRecordIsRead()
    {
        // Pincode keeps its leading zero as a string; image ids are read as longs.
        var json = @"{""data"":{""name"":""Ravi"",""has_phone"":true,""is_phone_visible"":false,
            ""images"":[{""id"":11,""url"":""https://img/1""},{""id"":12,""url"":""https://img/2""}],
            ""showroom_address"":{""Pincode"":""011001"",""city"":""Delhi""}}}";
        // The record sits under the top-level data property.
        var user = JsonConvert.DeserializeObject<OlxUser>(json).data;

        Assert.Equal("Ravi", user.name);
        Assert.True(user.has_phone);
        Assert.False(user.is_phone_visible);
        Assert.Equal(new long[] { 11, 12 }, Array.ConvertAll(user.images, i => i.id));
        Assert.Equal("https://img/2", user.images[1].url);
        Assert.Equal("011001", user.showroom_address.Pincode);
        Assert.Equal("Delhi", user.showroom_address.city);
    }
}
