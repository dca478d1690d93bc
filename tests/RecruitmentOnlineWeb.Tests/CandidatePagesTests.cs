using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Web;
using Models.Base;
using Xunit;

namespace RecruitmentOnlineWeb.Tests
{
    /// <summary>
    /// A signed-in candidate's pages behind the licence: the profile and its files, the CV sections, the
    /// questions of a job, the offers and the terms, each posted as the page posts it.
    /// </summary>
    [Collection("site")]
    public class CandidatePagesTests
    {
        private const string Profile = "ForeignerUserCode=1&IdentityNumber=123&BirthDate=1990-01-01&GenderCode=1&MaritalCode=1&NationalityCode=1&CountryCode=1&Name=Amal+Saleh&Arabic_Name=x&Email=amal%40example.com";

        private readonly SiteFixture _fixture;
        private readonly SiteHost _site;

        public CandidatePagesTests(SiteFixture fixture)
        {
            _fixture = fixture;
            fixture.Reset();
            fixture.Execute("OnlineRecruitment", JobSearchPageTests.Jobs + @"
                INSERT INTO MaritalStatus (MaritalCode, Name, Arabic_Name, CreatedBy, CreationDate) VALUES (1, 'Single', 'أعزب', 1, '2026-01-01');
                INSERT INTO Nationality (NationalityCode, Name, Arabic_Name) VALUES (1, 'Egyptian', 'مصري');
                INSERT INTO Rec_RecruitEmployeeFileType (RecruitEmployeeFileTypeCode, Name, Arabic_Name) VALUES (1, 'Identity card', 'الهوية');
                INSERT INTO ConfigParameter (ConfigKey, ConfigValue) VALUES ('Rec_ShowTermsAndConditions', 'false'), ('IsIdentityNumberRequired', 'true'), ('ShowIdentityNumber', 'true'),
                  ('IsGenderRequired', 'true'), ('ShowGender', 'true'), ('IsMaritalStatusRequired', 'true'), ('ShowMaritalStatus', 'true'), ('REDisplayMilitaryStatus', 'false'),
                  ('ResMaximumNumberOfJobsAllowedToApplyFor', '3'), ('KillerQuestion', 'false'), ('AddingJobOfferRequest', 'false');");
            // The candidate as the site's sign-up stores it, with the placeholder photo.
            fixture.Execute("OnlineRecruitment", "INSERT INTO ForeignerUser (ForeignerUserCode, UserName, Password, Email, IsActive, Name, Arabic_Name, ApproveTermsAndConditions, PersonalPhoto) VALUES (1, 'amal', @password, 'amal@example.com', 1, 'Amal Saleh', 'أمل', 1, '/Content/anymnousImage.png')",
                new Dictionary<string, object> { { "password", BLL.Base.EncryptionManagerNew.Encrypt("Secret#1") } });
            _site = SiteHost.Create(fixture.SiteFolder);
            _site.License(SystemModules.Recruitment);
            _site.License(SystemModules.OnlineRecruitment);
            _site.Get("JobSearch/Index", "branch=" + BLL.Base.EncryptionManagerNew.Encrypt("1"));
            Assert.Contains("\"IsSucceeded\":true", SignIn());
        }

        private string SignIn() => _site.Post("ForeignerLogin/Index", "Email=amal%40example.com&Password=Secret%231")[2];

        private string Upload(string fileName) => _site.Upload("ForeignerOnlineUpload/AsyncSave", fileName, "content of " + fileName)[0];

        private string SavedFile(string fileName) => Assert.Single(Directory.GetFiles(_fixture.ErpFolder + "_DC", fileName, SearchOption.AllDirectories));

        private int SaveProfile(string files = "")
        {
            var saved = _site.Post("RecruitEmployee/SavePersonalData", Profile + files)[2];
            Assert.Contains("\"IsSuccess\":true", saved);
            return int.Parse(Regex.Match(saved, "\"employeeId\":(\\d+)").Groups[1].Value);
        }

        [Fact]
        public void The_personal_data_page_opens_and_saves_the_profile_with_the_photo_cv_and_identity_card_it_uploads()
        {
            var page = _site.Get("RecruitEmployee/PersonalData");
            Assert.True(page[0] == "200", Regex.Replace(page[2], "<[^>]*>", ""));
            Assert.Contains("Sign out amal@example.com", page[2]);
            Assert.Contains("data-upload=\"/ForeignerOnlineUpload/AsyncSave\"", page[2]);
            Assert.Contains("data-field=\"CVFilePath\"", page[2]);
            Assert.Contains("data-prefix=\"~/DC/OnlineRecruitment/TempArchive/00000001/\"", page[2]);

            Assert.Equal("200", Upload("photo.png"));
            Upload("cv.pdf");
            Upload("card.png");
            var employee = SaveProfile("&PersonalPhoto=~/DC/OnlineRecruitment/TempArchive/00000001/photo.png&CVFilePath=cv.pdf&IdentityCardPath=card.png");

            Assert.EndsWith(Path.Combine("PersonalData", employee.ToString("0000000"), "cv.pdf"), SavedFile("cv.pdf"));
            Assert.Equal("content of card.png", File.ReadAllText(SavedFile("card.png")));
            Assert.Equal("data:image/png;base64," + System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("content of photo.png")), _fixture.Query("OnlineRecruitment", "SELECT PersonalPhoto FROM ForeignerUser"));
        }

        [Fact]
        public void The_cv_section_forms_offer_their_look_ups_and_send_the_files_they_upload()
        {
            _fixture.Execute("OnlineRecruitment", @"
                INSERT INTO EducationStatus (EducationStatusCode, Name, Arabic_Name) VALUES (1, 'Bachelor', 'بكالوريوس'), (2, 'Master', 'ماجستير');
                INSERT INTO Rec_ContactType (ContactTypeCode, Name, Arabic_Name) VALUES (1, 'Mobile', 'جوال');");
            var employee = SaveProfile();

            var education = _site.Get("RecruitEmployeeEducation/Save", "employeeCode=" + employee)[2];
            Assert.Contains("<option value=\"2\">Master</option>", education);
            Assert.Contains("<option value=\"1\">Egypt</option>", education);
            Assert.Contains("data-field=\"CertificateFilePath\"", education);
            Upload("degree.pdf");
            Assert.Contains("\"success\":true", _site.Post("RecruitEmployeeEducation/Save", $"RecruitEmployeeCode={employee}&CountryCode=1&FacultyName=Commerce&EducationStatusCode=2&GradeCode=&TillNow=true&CertificateFilePath=degree.pdf")[2]);
            Assert.Equal("content of degree.pdf", File.ReadAllText(SavedFile("degree.pdf")));
            Assert.Contains("\"FacultyName\":\"Commerce\"", _site.Get("RecruitEmployeeEducation/RecruitEmployeeEducation_Read", "employeeCode=" + employee)[2]);

            Assert.Contains("<option value=\"1\">Mobile</option>", _site.Get("RecruitEmployeeContact/Save", "employeeCode=" + employee)[2]);
            Assert.Contains("\"Success\":false", _site.Post("RecruitEmployeeContact/Save", $"RecruitEmployeeCode={employee}&ContactTypeCode=1&ContactValue=")[2]);
            Assert.Contains("data-source=\"/RecruitEmployeeExperiance/GetPositions\" data-value=\"PositionCode\" data-text=\"Name\"", _site.Get("RecruitEmployeeExperiance/Save", "employeeCode=" + employee)[2]);
            Assert.Contains("\"Name\":\"Accountant\"", _site.Get("RecruitEmployeeExperiance/GetPositions")[2]);
        }

        [Fact]
        public void The_candidate_applies_answers_the_questions_on_their_page_and_submits_the_application()
        {
            _fixture.Execute("OnlineRecruitment", @"
                INSERT INTO Rec_QuestionType (QuestionTypeCode, Name, Arabic_Name) VALUES (1, 'Closed', 'مغلق'), (2, 'Number range', 'مدى');
                INSERT INTO Rec_QuestionTemplate (QuestionTemplateCode, QuestionTypeCode, QuestionDescription, QuestionKind, IsDefaultForNewJob) VALUES (1, 1, 'Do you hold a licence?', 1, 0), (3, 2, 'Years of audit?', 1, 0);
                INSERT INTO ConfigParameter (ConfigKey, ConfigValue) VALUES ('Rec_AIRecruitmentTalentMatchingwithOpenAIChatGPT', 'false'),
                  ('RecContactInformationRequired', 'false'), ('RecPreviousExperienceRequired', 'false'), ('RecQualificationsInformationRequired', 'false'),
                  ('RecSkillsInformationRequired', 'false'), ('RecTrainingInformationRequired', 'false'), ('RecCertificatesInformationRequired', 'false'),
                  ('RecContactInformationDisplay', 'true'), ('RecPreviousExperienceDisplay', 'true'), ('RecQualificationsInformationDisplay', 'true'),
                  ('RecSkillsInformationDisplay', 'true'), ('RecTrainingInformationDisplay', 'true'), ('RecCertificatesInformationDisplay', 'true');
                INSERT INTO Rec_RecruitJobCountry (RecruitJobCode, CountryCode) VALUES (2, 1);
                INSERT INTO Rec_ClosedAnswer (QuestionTemplateCode, AnswerValue) VALUES (1, 1);
                INSERT INTO Rec_RecruitJobQuestion (RecruitJobCode, QuestionTemplateCode, QuestionGrade, IsMandatoryQuestion, IsAnswerChanged) VALUES (2, 1, 5, 1, 0), (2, 3, 3, 0, 0);
                INSERT INTO EmailTemplate (Name, Arabic_Name, EmailTemplateTypeCode, Subject, Body, IsDefault) VALUES ('Finished', 'اكتمال', 346, 'Application complete', 'Your answers were received.', 1);");
            SaveProfile();
            var job = HttpUtility.UrlEncode(BLL.Base.EncryptionManagerNew.EncryptUrl("2"));
            Assert.Contains(">Apply</button>", _site.Get("JobSearch/JobDetails", "strId=" + job)[2]);
            Assert.Contains("\"JobHaveQuestions\":true", _site.Post("JobSearch/ApplyForJob", "RecruitJobCode=2")[2]);
            var applied = _site.Get("JobSearch/JobDetails", "strId=" + job)[2];
            Assert.DoesNotContain(">Apply</button>", applied);
            Assert.Contains("You have applied for this job.", applied);

            // A job without questions has no question page: it goes back to the job search.
            Assert.Equal("/JobSearch", _site.Get("Recruitment/JobQuestionAnswer/Index", "recruitJobCode=1")[1]);
            // The page posts the candidate's code and only the questions answered: the optional number is left blank.
            Assert.Contains("ForeignerUserCode: 1,", _site.Get("Recruitment/JobQuestionAnswer/Index", "recruitJobCode=2")[2]);
            Assert.Contains("\"result\":true", _site.PostJson("Recruitment/JobQuestionAnswer/Save", "[{\"RecruitJobCode\":2,\"ForeignerUserCode\":1,\"QuestionTemplateCode\":1,\"QuestionTypeCode\":1,\"AnswerGrade\":5,\"QuestionAnswer\":\"1\"}]")[2]);
            Assert.Contains("\"result\":true", _site.Post("Recruitment/JobQuestionAnswer/SubmitAnswers/2", "")[2]);
            Assert.Equal("1", _fixture.Query("OnlineRecruitment", "SELECT IsSubmitted FROM Rec_ApplyForJob"));
            Assert.Equal("1", _fixture.Query("OnlineRecruitment", "SELECT ForeignerUserCode FROM Rec_RecruitJobAnswer"));
        }

        [Fact]
        public void The_offers_page_shows_an_offer_once_a_parameter_and_the_candidate_accepts_it_there()
        {
            _fixture.Execute("OnlineRecruitment", @"
                INSERT INTO Rec_ApplyForJob (RecruitJobCode, ForeignerUserCode, IsSubmitted, IsInternal, SendEmailEvalStatus, HaveOffers) VALUES (2, 1, 1, 0, 0, 1);
                INSERT INTO Rec_JobOfferParameter (JobOfferParameterCode, Name, Arabic_Name, OrderNo, ParameterType, IsActive, CreatedBy, CreationDate) VALUES (1, 'Salary', 'الراتب', 1, 1, 1, 1, '2026-01-01');
                INSERT INTO Rec_RecruitJobOfferParameter (RecruitJobCode, JobOfferParameterCode, StepNumber) VALUES (2, 1, 1);
                INSERT INTO Rec_JobOffer (JobOfferCode, RecruitJobCode, ForeignerUserCode, OfferStatus) VALUES (1, 2, 1, 1);
                INSERT INTO Rec_JobOfferDetail (JobOfferCode, JobOfferParameterCode, ParameterValue) VALUES (1, 1, '9000');");

            var offers = _site.Get("Recruitment/RecruitOffers/Index", "recruitJobCode=2")[2];
            Assert.Single(Regex.Matches(offers, "<tr>"));
            Assert.Contains("<th>Salary</th><td>9000</td>", offers);

            Assert.Contains("showPartial(this.href, &quot;offer&quot;)", _site.Get("JobOffersApplied/Index")[2]);
            Assert.Contains("\"JobOfferCode\":1", _site.Get("JobOffersApplied/JobOffersApplied_Read")[2]);
            Assert.Contains("JobOfferChangeStatus?JobOfferCode=1&OfferStatus=4", _site.Get("JobOffersApplied/OfferDetails", "recruitJobCode=2&foreignerUserCode=1&jobOfferCode=1")[2]);
            Assert.Contains("\"success\":true", _site.Post("JobOffersApplied/JobOfferChangeStatus", "JobOfferCode=1&OfferStatus=4")[2]);
            Assert.Equal("4", _fixture.Query("OnlineRecruitment", "SELECT OfferStatus FROM Rec_JobOffer"));
        }

        [Fact]
        public void The_candidate_gives_an_opinion_on_an_interview_stage_of_their_own_only()
        {
            _fixture.Execute("OnlineRecruitment", @"
                INSERT INTO ForeignerUser (ForeignerUserCode, UserName, Password, Email, IsActive, Name, Arabic_Name, ApproveTermsAndConditions) VALUES (2, 'omar', 'x', 'omar@example.com', 1, 'Omar', 'عمر', 1);
                INSERT INTO Rec_PersonalInterviewStages (PersonalInterviewStageCode, Name, Arabic_Name, Subject, Body, NeedInvatition, NeedCandidateOpinion) VALUES (1, 'HR interview', 'مقابلة', 'Interview', 'Come', 1, 1);
                INSERT INTO Rec_JobApplyingStages (JobApplyingStageCode, RecruitJobCode, ForeignerUserCode, PersonalInterviewStageCode, SendInvetation) VALUES (1, 2, 1, 1, 1), (2, 2, 2, 1, 1);");

            Assert.Contains("HR interview", _site.Get("Recruitment/RecruitInterviewStages/Index", "recruitJobCode=2")[2]);
            Assert.Contains("\"result\":true", _site.Post("Recruitment/RecruitInterviewStages/Save", "JobApplyingStageCode=1&CandidateOpinion=Sunday")[2]);
            Assert.Contains("\"result\":false", _site.Post("Recruitment/RecruitInterviewStages/Save", "JobApplyingStageCode=2&CandidateOpinion=Monday")[2]);
            Assert.Equal("Sunday|", _fixture.Query("OnlineRecruitment", "SELECT group_concat(ifnull(CandidateOpinion, ''), '|') FROM (SELECT CandidateOpinion FROM Rec_JobApplyingStages ORDER BY JobApplyingStageCode)"));
        }

        [Fact]
        public void A_declared_position_is_edited_in_its_form_not_declared_again()
        {
            var employee = SaveProfile();
            Assert.Contains("\"success\":true", _site.Post("RecruitEmployeeUndeclaredPosition/Save", $"positionCode=P1&recruitEmployeeCode={employee}")[2]);
            var id = _fixture.Query("OnlineRecruitment", "SELECT RecruitEmployeeUndeclaredPositionCode FROM Rec_RecruitEmployeeUndeclaredPosition");

            Assert.Contains($"name=\"id\" value=\"{id}\"", _site.Get("RecruitEmployeeUndeclaredPosition/Save", $"recruitEmployeeCode={employee}&id={id}")[2]);
            Assert.Contains("\"success\":true", _site.Post("RecruitEmployeeUndeclaredPosition/Save", $"positionCode=P2&recruitEmployeeCode={employee}&id={id}")[2]);
            Assert.Equal("P2", _fixture.Query("OnlineRecruitment", "SELECT group_concat(PositionCode) FROM Rec_RecruitEmployeeUndeclaredPosition"));
        }

        [Fact]
        public void The_terms_page_records_the_acceptance_and_a_decline_leaves_the_candidate_signed_out()
        {
            _fixture.Execute("OnlineRecruitment", @"
                UPDATE ConfigParameter SET ConfigValue = 'true' WHERE ConfigKey = 'Rec_ShowTermsAndConditions';
                UPDATE ForeignerUser SET ApproveTermsAndConditions = 0;
                INSERT INTO TermsAndConditions (Subject, TermsAndConditions, Arabic_TermsAndConditions, CreatedBy, CreationDate, IsRecruitment, Closed) VALUES ('Terms', 'Be honest', 'كن صادقا', 1, '2026-01-01', 1, 0);");
            Assert.Contains("\"IsApproveTermsAndConditions\":false", SignIn());
            Assert.Contains("data-terms=\"/ForeignerLogin/TermsAndConditions\"", _site.Get("ForeignerLogin/Index")[2]);
            var page = _site.Get("ForeignerLogin/TermsAndConditions")[2];
            Assert.Contains("Be honest", page);
            Assert.Contains("<input name=\"isApproveTermsAndConditions\" type=\"hidden\" value=\"false\" />", page);

            Assert.Contains("\"IsSucceeded\":false", _site.Post("ForeignerLogin/TermsAndConditions", "isApproveTermsAndConditions=false")[2]);
            Assert.Equal("302", _site.Get("RecruitEmployee/PersonalData")[0]);

            SignIn();
            Assert.Contains("\"IsSucceeded\":true", _site.Post("ForeignerLogin/TermsAndConditions", "isApproveTermsAndConditions=true&isApproveTermsAndConditions=false")[2]);
            Assert.Equal("1", _fixture.Query("OnlineRecruitment", "SELECT ApproveTermsAndConditions FROM ForeignerUser"));
            Assert.Contains("\"IsSucceeded\":true", SignIn());
        }
    }
}
