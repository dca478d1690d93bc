using System.Net;
using System.Net.Http.Json;
using System.Text.Json;

namespace OnlineRecruitment.Tests;

/// <summary>
/// A candidate signs up, activates, signs in, resets or changes the password and accepts the terms.
/// </summary>
[Collection("database")]
public class AccountApiTests : IDisposable
{
    private readonly SmtpSink _smtp = new();
    private readonly ApiHost _api = new();

    public AccountApiTests()
    {
        foreach (var (key, value) in new Dictionary<string, string> { ["RecActivationWithoutSendingEmail"] = "false", ["RecOnlineRecruitmentLink"] = "http://127.0.0.1:9193", ["MailServer"] = "127.0.0.1", ["MailPort"] = _smtp.Port.ToString(), ["MailFrom"] = "recruitment@example.com" })
        {
            _api.Execute("INSERT INTO ConfigParameter (ConfigKey, ConfigValue) VALUES (@key, @value)", new() { ["key"] = key, ["value"] = value });
        }

        _api.Execute("INSERT INTO EmailTemplate (Name, Arabic_Name, EmailTemplateTypeCode, Subject, Body, IsDefault) VALUES ('Activation', 'تفعيل', 95, 'Activate', 'Activate your account: ', 1), ('Reset', 'كلمة المرور', 342, 'New password', 'Dear @Model.CandidateName, your new password is [@Model.Password]', 1)");
    }

    public void Dispose()
    {
        _api.Dispose();
        _smtp.Dispose();
    }

    private Task<HttpResponseMessage> Register(string email, string password = "Secret#1") =>
        _api.Client.PostAsJsonAsync("api/ForeignerHome/RegisterUser", new { Email = email, Password = password, Name = "Amal Saleh", Arabic_Name = "أمل صالح" });

    private Task<HttpResponseMessage> Login(string email, string password) => _api.Client.PostAsJsonAsync("api/ForeignerLogin", new { Email = email, Password = password });

    private static async Task<JsonElement> Json(HttpResponseMessage response) => await response.Content.ReadFromJsonAsync<JsonElement>();

    [Fact]
    public async Task Sign_up_mails_the_activation_link_and_activation_lets_the_candidate_sign_in()
    {
        var registered = await Json(await Register("amal@example.com"));
        Assert.True(registered.GetProperty("isNeedActivation").GetBoolean());
        var code = registered.GetProperty("foreignerUserCode").GetInt32();
        Assert.Contains("ActivateSubscription/Save?branch=", Assert.Single(_smtp.Messages));
        Assert.Equal("amal", _api.Query<string>("SELECT UserName FROM ForeignerUser"));
        Assert.NotEqual("Secret#1", _api.Query<string>("SELECT Password FROM ForeignerUser"));
        Assert.Equal(HttpStatusCode.BadRequest, (await Login("amal@example.com", "Secret#1")).StatusCode);

        Assert.Equal(1, await (await _api.Client.PutAsync($"api/ForeignerUser/{code}", null)).Content.ReadFromJsonAsync<int>());
        Assert.Equal(HttpStatusCode.Unauthorized, (await _api.Client.GetAsync($"api/ForeignerUser/{code}")).StatusCode);

        var signedIn = await Json(await Login("Amal@Example.com", "Secret#1"));
        _api.SignIn(signedIn.GetProperty("token").GetString());
        Assert.True((await _api.Client.GetFromJsonAsync<JsonElement>($"api/ForeignerUser/{code}")).GetProperty("isActive").GetBoolean());
        Assert.Equal(HttpStatusCode.BadRequest, (await _api.Client.GetAsync($"api/RecruitEmployee/GetRecruitEmployeeByForeignerUser/{code}")).StatusCode);
    }

    [Fact]
    public async Task Sign_up_without_activation_mail_returns_the_link_and_a_token_at_once()
    {
        _api.Execute("UPDATE ConfigParameter SET ConfigValue = 'true' WHERE ConfigKey = 'RecActivationWithoutSendingEmail'");

        var registered = await Json(await Register("omar@example.org"));

        Assert.False(registered.GetProperty("isNeedActivation").GetBoolean());
        Assert.StartsWith("http://127.0.0.1:9193/RecruitEmployee?branch=", registered.GetProperty("urlLink").GetString());
        Assert.NotEmpty(registered.GetProperty("token").GetString());
        Assert.Empty(_smtp.Messages);
        Assert.Equal(HttpStatusCode.OK, (await Login("omar@example.org", "Secret#1")).StatusCode);
    }

    [Fact]
    public async Task Sign_up_refuses_a_duplicate_email_or_user_name_and_an_invalid_form()
    {
        await Register("amal@example.com");

        Assert.Equal("This e-mail is already registered", (await Json(await Register("amal@example.com"))).GetProperty("title").GetString());
        Assert.Equal("This e-mail is already registered", (await Json(await Register("AMAL@EXAMPLE.COM"))).GetProperty("title").GetString());
        Assert.Equal("This user name is already registered", (await Json(await Register("amal@other.org"))).GetProperty("title").GetString());

        var invalid = await Register("not-an-email", "");
        Assert.Equal(HttpStatusCode.BadRequest, invalid.StatusCode);
        var errors = (await Json(invalid)).GetProperty("errors");
        Assert.Equal("Email is not a valid e-mail address", errors.GetProperty("Email")[0].GetString());
        Assert.Equal("Password is required", errors.GetProperty("Password")[0].GetString());
        Assert.Equal(1, _api.Query<int>("SELECT COUNT(*) FROM ForeignerUser"));
    }

    [Fact]
    public async Task A_wrong_or_missing_password_is_refused_with_the_message()
    {
        _api.Execute("UPDATE ConfigParameter SET ConfigValue = 'true' WHERE ConfigKey = 'RecActivationWithoutSendingEmail'");
        await Register("amal@example.com");

        var response = await Login("amal@example.com", "wrong");

        Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
        Assert.Equal("Wrong e-mail or password", (await Json(response)).GetProperty("title").GetString());
        Assert.Equal(HttpStatusCode.BadRequest, (await Login("amal@example.com", null)).StatusCode);
    }

    [Fact]
    public async Task Forgot_password_mails_a_new_password_that_signs_in()
    {
        _api.Execute("UPDATE ConfigParameter SET ConfigValue = 'true' WHERE ConfigKey = 'RecActivationWithoutSendingEmail'");
        await Register("amal@example.com");

        var reset = await _api.Client.PutAsJsonAsync("api/ForeignerHome/ForgetPassword", new { Email = "amal@example.com" });

        Assert.True((await Json(reset)).GetProperty("success").GetBoolean());
        var mail = Assert.Single(_smtp.Messages);
        Assert.Contains("Dear Amal Saleh, your new password is [", mail);
        var password = WebUtility.HtmlDecode(mail.Split('[')[1].Split(']')[0]);
        Assert.Equal(HttpStatusCode.BadRequest, (await Login("amal@example.com", "Secret#1")).StatusCode);
        Assert.Equal(HttpStatusCode.OK, (await Login("amal@example.com", password)).StatusCode);
    }

    [Fact]
    public async Task Change_password_checks_the_old_password_and_that_the_new_one_differs()
    {
        _api.Execute("UPDATE ConfigParameter SET ConfigValue = 'true' WHERE ConfigKey = 'RecActivationWithoutSendingEmail'");
        var code = (await Json(await Register("amal@example.com"))).GetProperty("foreignerUserCode").GetInt32();

        Task<HttpResponseMessage> Change(string old, string password) => _api.Client.PutAsJsonAsync("api/ForeignerHome/ChangePassword", new { SecurityUserCode = code, OldPassword = old, Password = password });

        Assert.Equal("The old password is not correct", (await Json(await Change("bad", "New#2"))).GetProperty("title").GetString());
        Assert.Equal("The new password must differ from the old one", (await Json(await Change("Secret#1", "Secret#1"))).GetProperty("title").GetString());
        Assert.Equal(1, await (await Change("Secret#1", "New#2")).Content.ReadFromJsonAsync<int>());
        Assert.Equal(HttpStatusCode.OK, (await Login("amal@example.com", "New#2")).StatusCode);
    }

    [Fact]
    public async Task The_candidate_reads_and_accepts_the_terms()
    {
        _api.Execute("UPDATE ConfigParameter SET ConfigValue = 'true' WHERE ConfigKey = 'RecActivationWithoutSendingEmail'");
        _api.Execute("INSERT INTO TermsAndConditions (Subject, TermsAndConditions, Arabic_TermsAndConditions, CreatedBy, CreationDate, IsRecruitment, Closed) VALUES ('Other', 'Not these', 'لا', 1, '2026-01-01', 0, 0), ('Terms', 'Be honest', 'كن صادقا', 1, '2026-01-01', 1, 0)");
        var other = (await Json(await Register("omar@example.com"))).GetProperty("foreignerUserCode").GetInt32();
        var registered = await Json(await Register("amal@example.com"));
        var code = registered.GetProperty("foreignerUserCode").GetInt32();
        Task<HttpResponseMessage> Accept(int foreignerUserCode) => _api.Client.PostAsync($"api/TermsAndCondition/UpdateIsApproveTermsAndConditions?foreignerUserCode={foreignerUserCode}", null);

        Assert.Equal("Be honest", (await _api.Client.GetFromJsonAsync<JsonElement>("api/TermsAndCondition/GetTermAndCondition")).GetProperty("termsAndConditions").GetString());
        Assert.False(await _api.Client.GetFromJsonAsync<bool>("api/TermsAndCondition/IsApproveTermsAndConditions?email=amal@example.com"));
        Assert.Equal(HttpStatusCode.Unauthorized, (await Accept(code)).StatusCode);
        _api.SignIn(registered.GetProperty("token").GetString());
        Assert.Equal(HttpStatusCode.Forbidden, (await Accept(other)).StatusCode);
        Assert.Equal(HttpStatusCode.Forbidden, (await _api.Client.GetAsync($"api/ForeignerUser/{other}")).StatusCode);
        Assert.Equal(1, await (await Accept(code)).Content.ReadFromJsonAsync<int>());
        Assert.True(await _api.Client.GetFromJsonAsync<bool>("api/TermsAndCondition/IsApproveTermsAndConditions?email=amal@example.com"));
    }
}
