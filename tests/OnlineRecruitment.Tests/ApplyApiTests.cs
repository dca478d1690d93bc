using System.Net.Http.Json;
using System.Text.Json;
using BLL.OnlineRecruitment.AppService;
using DAL.OnlineRecruitment.ApplicationContext;

namespace OnlineRecruitment.Tests;

/// <summary>
/// A candidate applies for a job (with the CV's AI score and the mails), and follows the applications and
/// the documents they need.
/// </summary>
[Collection("database")]
public class ApplyApiTests : IDisposable
{
    private const string Cv = "Amal Saleh, accountant\nPrepared monthly financial statements in Excel\nReconciled bank accounts";

    private readonly SmtpSink _smtp = new();
    private readonly OpenAiStub _openAi = new();
    private readonly ApiHost _api;

    public ApplyApiTests()
    {
        _api = new ApiHost("--OpenAI:ChatCompletionsUrl=" + _openAi.Url);
        _api.Execute(TestData.Jobs + TestData.Settings(_smtp.Port));
        _api.Execute("UPDATE Rec_RecruitJob SET UserCodeResponsibleEvaluation = '1'");
    }

    public void Dispose()
    {
        _api.Dispose();
        _openAi.Dispose();
        _smtp.Dispose();
    }

    private async Task<Candidate> Qualified(string cv = Cv)
    {
        var candidate = await Candidate.SignUp(_api, "amal@example.com", cvText: cv);
        _api.Execute("INSERT INTO Rec_RecruitEmployeeEducation (RecruitEmployeeCode, CountryCode, FacultyName, EducationStatusCode, TillNow) VALUES (@code, 1, 'Commerce', 1, 0)", new() { ["code"] = candidate.RecruitEmployeeCode });
        return candidate;
    }

    private async Task<JsonElement> Apply(Candidate candidate, int job) =>
        await (await _api.Client.PostAsJsonAsync("api/JobSearch/ApplyForJob", new { RecruitJobCode = job, candidate.ForeignerUserCode })).Content.ReadFromJsonAsync<JsonElement>();

    [Fact]
    public async Task Applying_stores_the_submitted_application_with_its_cv_score_and_mails_candidate_and_evaluators_even_when_scoring_fails()
    {
        var candidate = await Qualified();

        var result = await Apply(candidate, 1);

        Assert.False(result.GetProperty("jobHaveQuestions").GetBoolean());
        Assert.Equal(1, _api.Query<int>("SELECT IsSubmitted FROM Rec_ApplyForJob WHERE RecruitJobCode = 1"));
        Assert.Matches(@"^\d\d/\d\d/14\d\d$", _api.Query<string>("SELECT SubmissionDateHijri FROM Rec_ApplyForJob"));
        Assert.InRange(_api.Query<double>("SELECT MatchjobPercentage FROM Rec_ApplyForJob"), 40, 80);
        Assert.StartsWith("Amal Saleh, accountant", _api.Query<string>("SELECT SmurmyCV FROM Rec_ApplyForJob"));
        Assert.NotEqual(0, _api.Query<int>("SELECT AiApprovalStatus FROM Rec_ApplyForJob"));
        Assert.Equal(2, _smtp.Messages.Count);
        Assert.Contains(_smtp.Messages, m => m.Contains("To: \"Amal Saleh\" <amal@example.com>") && m.Contains("We received your application."));
        Assert.Contains(_smtp.Messages, m => m.Contains("<hr@example.com>") && m.Contains("New application from Amal Saleh for Accountant on "));
        Assert.Equal(1, _api.Query<int>("SELECT UserCode FROM NotificationUser"));

        // When scoring answers an error, the next application is still submitted and mailed, unscored.
        ConnectionManager.OpenAIChatCompletionsUrl = _openAi.Url + "/missing";
        Assert.False((await Apply(candidate, 2)).GetProperty("jobHaveQuestions").GetBoolean());
        Assert.Null(_api.Query<int?>("SELECT AiApprovalStatus FROM Rec_ApplyForJob WHERE RecruitJobCode = 2"));
        Assert.Equal(4, _smtp.Messages.Count);
    }

    [Fact]
    public async Task Applying_is_refused_over_the_limit_from_another_country_or_without_a_required_profile_section()
    {
        var candidate = await Qualified();
        _api.Execute("UPDATE ConfigParameter SET ConfigValue = 'true' WHERE ConfigKey = 'RecContactInformationRequired'");
        Assert.Equal("Enter your contact information in your profile first", (await Apply(candidate, 1)).GetProperty("title").GetString());

        _api.Execute("UPDATE ConfigParameter SET ConfigValue = 'false' WHERE ConfigKey = 'RecContactInformationRequired'");
        _api.Execute("UPDATE Rec_RecruitEmployee SET CountryCode = 2");
        Assert.Equal("Your country is not among the countries allowed to apply for this job", (await Apply(candidate, 1)).GetProperty("title").GetString());

        Assert.False((await Apply(candidate, 2)).GetProperty("jobHaveQuestions").GetBoolean());
        _api.Execute("UPDATE ConfigParameter SET ConfigValue = '1' WHERE ConfigKey = 'ResMaximumNumberOfJobsAllowedToApplyFor'");
        Assert.Equal("You cannot apply for more than 1 jobs", (await Apply(candidate, 1)).GetProperty("title").GetString());
        Assert.Equal(1, _api.Query<int>("SELECT COUNT(*) FROM Rec_ApplyForJob"));
    }

    [Fact]
    public async Task An_application_to_a_job_with_questions_waits_unsubmitted_for_the_answers()
    {
        var candidate = await Qualified();
        _api.Execute("""
            INSERT INTO Rec_QuestionType (QuestionTypeCode, Name, Arabic_Name) VALUES (1, 'Closed', 'مغلق');
            INSERT INTO Rec_QuestionTemplate (QuestionTemplateCode, QuestionTypeCode, QuestionDescription, QuestionKind, IsDefaultForNewJob) VALUES (1, 1, 'Can you drive at night?', 1, 0);
            INSERT INTO Rec_RecruitJobQuestion (RecruitJobCode, QuestionTemplateCode, IsMandatoryQuestion, IsAnswerChanged) VALUES (2, 1, 1, 0);
            """);

        Assert.True((await Apply(candidate, 2)).GetProperty("jobHaveQuestions").GetBoolean());

        Assert.Equal(0, _api.Query<int>("SELECT IsSubmitted FROM Rec_ApplyForJob"));
        Assert.Empty(_smtp.Messages);
    }

    [Fact]
    public async Task AnalyzeCv_blends_the_ai_score_with_the_keyword_share_into_the_approval_status()
    {
        ConnectionManager.OpenAIChatCompletionsUrl = _openAi.Url;
        var service = new JobSearchAppService(null, null);
        const string job = "budget audit payroll taxes";

        async Task<(double, byte)> Score(string cv)
        {
            var result = await service.AnalyzeCv(cv, job);
            return (result.MatchjobPercentage, result.AiApprovalStatus);
        }

        Assert.Equal((100, (byte)1), await Score("budget, audit, payroll and taxes"));
        Assert.Equal((75, (byte)2), await Score("budget, audit and payroll"));
        Assert.Equal((50, (byte)3), await Score("budget and audit"));
        Assert.Equal((25, (byte)4), await Score("budget only"));

        // The stand-in counts "and", which AnalyzeCv drops as a stop word: AI 66.67 and keywords 50 blend 70/30.
        Assert.Equal(61.67, (await service.AnalyzeCv("budget and payroll", "budget and audit")).MatchjobPercentage);
    }

    [Fact]
    public async Task The_candidate_reads_the_applications_and_uploads_the_documents_a_job_asks_for()
    {
        var candidate = await Qualified();
        _api.Execute("INSERT INTO DocumentsTypes (DocumentTypeCode, Name, Arabic_Name, ShowInNewHireRequest, MandatoryInNewHireRequest) VALUES (1, 'Passport', 'جواز السفر', 0, 0), (2, 'Photo', 'صورة', 0, 0)");
        _api.Execute("INSERT INTO Rec_RecruitJobDocumentType (RecruitJobCode, DocumentTypeCode) VALUES (1, 1), (1, 2)");
        await Apply(candidate, 1);

        var applied = await _api.Client.GetFromJsonAsync<JsonElement>($"api/AppliedJobs/GetByAppliedJob?foreignerUserCode={candidate.ForeignerUserCode}&recruitJobCode=1");
        Assert.True(applied.GetProperty("isSubmitted").GetBoolean());
        var applications = await _api.Client.GetFromJsonAsync<List<JsonElement>>($"api/AppliedJobs/GetAppliedJobsByForeignerUser/{candidate.ForeignerUserCode}");
        Assert.Equal(("Accountant", true), (applications.Single().GetProperty("recruitJobName").GetString(), applications.Single().GetProperty("hasDocuments").GetBoolean()));
        Assert.Equal(System.Net.HttpStatusCode.Forbidden, (await _api.Client.GetAsync($"api/AppliedJobs/GetAppliedJobsByForeignerUser/{candidate.ForeignerUserCode + 1}")).StatusCode);

        async Task Upload(int type, string file) => (await _api.Client.PostAsJsonAsync("api/AppliedJobs/SaveForeignerUserJobDocuments", new[] { new { candidate.ForeignerUserCode, RecruitJobCode = 1, DocumentTypeCode = type, FileName = file } })).EnsureSuccessStatusCode();
        await Upload(1, "passport-old.pdf");
        await Upload(1, "passport.pdf");

        var documents = await _api.Client.GetFromJsonAsync<List<JsonElement>>($"api/AppliedJobs/GetJobDocuments?recruitJobCode=1&foreigneruserCode={candidate.ForeignerUserCode}");
        Assert.Equal([("Passport", "passport.pdf"), ("Photo", null)], documents.Select(d => (d.GetProperty("documentTypeName").GetString(), d.GetProperty("fileName").GetString())));
    }
}
