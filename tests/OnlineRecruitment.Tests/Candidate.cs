using System.Net.Http.Json;
using System.Text.Json;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;

namespace OnlineRecruitment.Tests;

/// <summary>
/// A candidate who signed up (activation needs no mail), signed in and saved a profile through the API.
/// </summary>
public class Candidate
{
    public int ForeignerUserCode { get; private set; }

    public int RecruitEmployeeCode { get; private set; }

    public static async Task<Candidate> SignUp(ApiHost api, string email, int countryCode = 1, byte nationalityCode = 1, string cvText = null, string identityCard = null)
    {
        var registered = await (await api.Client.PostAsJsonAsync("api/ForeignerHome/RegisterUser", new { Email = email, Password = "Secret#1", Name = "Amal Saleh", Arabic_Name = "أمل صالح" })).Content.ReadFromJsonAsync<JsonElement>();
        var candidate = new Candidate { ForeignerUserCode = registered.GetProperty("foreignerUserCode").GetInt32() };
        // The token is set on the shared client, so later requests act as this candidate until
        // another SignUp replaces it.
        api.SignIn(registered.GetProperty("token").GetString());
        // Add would append a second value, so the old header is removed first.
        api.Client.DefaultRequestHeaders.Remove("actionBy");
        api.Client.DefaultRequestHeaders.Add("actionBy", candidate.ForeignerUserCode.ToString());

        var saved = await api.Client.PostAsJsonAsync("api/RecruitEmployee/SavePersonalData", new
        {
            candidate.ForeignerUserCode, IdentityNumber = "29001011234567", BirthDate = new DateTime(1990, 1, 1), GenderCode = 1, MaritalCode = 1,
            NationalityCode = nationalityCode, CountryCode = countryCode, Name = "Amal Saleh", Arabic_Name = "أمل صالح", Email = email,
            CVFilePath = cvText == null ? null : "cv.pdf", CvFile = cvText == null ? null : Pdf(cvText),
            IdentityCardPath = identityCard, IdentityCardFile = identityCard == null ? null : new byte[] { 1, 2, 3 },
        });
        candidate.RecruitEmployeeCode = await saved.Content.ReadFromJsonAsync<int>();
        return candidate;
    }

    /// <summary>
    /// A one-page PDF with the text, one line each.
    /// </summary>
    public static byte[] Pdf(string text)
    {
        var builder = new PdfDocumentBuilder();
        var page = builder.AddPage(PageSize.A4);
        var font = builder.AddStandard14Font(Standard14Font.Helvetica);
        // y drops 16 before each line, so on an A4 page the lines sit at 784, 768, 752 and so on.
        // The 50th line reaches 0.
        var y = 800;
        foreach (var line in text.Split('\n'))
        {
            page.AddText(line, 11, new PdfPoint(40, y -= 16), font);
        }

        return builder.Build();
    }
}
