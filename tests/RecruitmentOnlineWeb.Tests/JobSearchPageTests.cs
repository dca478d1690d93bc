using System.Net;
using Models.Base;
using Xunit;

namespace RecruitmentOnlineWeb.Tests
{
    /// <summary>
    /// The site's job search, over jobs the API reads from the shared branch database.
    /// </summary>
    public class JobSearchPageTests : IClassFixture<SiteFixture>
    {
        private readonly SiteFixture _fixture;
        private readonly SiteHost _site;
        private readonly string _branch = BLL.Base.EncryptionManagerNew.Encrypt("1");

        public JobSearchPageTests(SiteFixture fixture)
        {
            _fixture = fixture;
            fixture.Execute("OnlineRecruitment", @"
                DELETE FROM Rec_RecruitJob; DELETE FROM Rec_WorkSite; DELETE FROM Positions; DELETE FROM Contract; DELETE FROM Rec_JobCategory; DELETE FROM City; DELETE FROM Country;
                INSERT INTO Country (CountryCode, Name, Arabic_Name) VALUES (1, 'Egypt', 'مصر');
                INSERT INTO City (CityCode, Name, Arabic_Name, CountryCode) VALUES (1, 'Cairo', 'القاهرة', 1);
                INSERT INTO Contract (ContractCode, Name, Arabic_Name, ShowInAssignmentRequest, ShowHomeInstitutionInNewHire, ShowDeanNameInNewHire, ShowNumberOfMandateDayInNewHire, ShowFacultyInNewHire) VALUES (1, 'Full time', 'دوام كامل', 0, 0, 0, 0, 0);
                INSERT INTO Rec_JobCategory (JobCategoryCode, Name, Arabic_Name) VALUES (1, 'Finance', 'المالية');
                INSERT INTO Rec_WorkSite (WorkSiteCode, Name, Arabic_Name, WorkSiteAddress, CountryCode, CityCode, LocationCode) VALUES (1, 'Head office', 'المقر', 'Tahrir St.', 1, 1, 1);
                INSERT INTO Positions (PositionCode, Name, Arabic_Name) VALUES ('P1', 'Accountant', 'محاسب'), ('P2', 'Auditor', 'مراجع');
                INSERT INTO Rec_RecruitJob (RecruitJobCode, JobCategoryCode, PositionCode, ContractCode, WorkSiteCode, GenderCode, OnlineStatus, ConstantJobLocation, InternalJob, FromExperience, IsActive, Status, ShowConditionJob, IgnoreEducationStatus)
                VALUES (1, 1, 'P1', 1, 1, 1, 1, 1, 0, 2, 1, 1, 0, 0), (2, 1, 'P2', 1, 1, 1, 1, 1, 0, 3, 1, 1, 0, 0);");
            _site = SiteHost.Create(fixture.SiteFolder);
        }

        [Fact]
        public void Started_as_users_start_it_the_site_sends_visitors_to_the_job_search_which_the_licence_refuses()
        {
            var home = _site.Get("Home");
            Assert.True(home[0] == "302", System.Text.RegularExpressions.Regex.Replace(home[2], "<[^>]*>", ""));
            Assert.Equal("/JobSearch?branch=" + _branch, home[1]);

            Assert.Contains("<h1>Not authorized</h1>", _site.Get("JobSearch/Index", "branch=" + _branch)[2]);
        }

        [Fact]
        public void Behind_the_licence_the_job_search_page_lists_the_jobs_the_api_returns()
        {
            _site.License(SystemModules.Recruitment);

            var page = _site.Get("JobSearch/Index", "branch=" + _branch);

            Assert.True(page[0] == "200", System.Text.RegularExpressions.Regex.Replace(page[2], "<[^>]*>", ""));
            Assert.Contains("<option value=\"1\">Accountant</option>", page[2]);
            Assert.Contains("<option value=\"2\">Auditor</option>", page[2]);
            var jobs = _site.Get("JobSearch/JobSearch_Read")[2];
            Assert.Contains("\"PositionName\":\"Accountant\"", jobs);
            Assert.Contains("\"PositionName\":\"Auditor\"", jobs);
            Assert.Contains("\"Total\":2", jobs);
        }

        [Fact]
        public void A_candidate_signs_in_through_the_site_and_saves_a_profile_through_the_api()
        {
            _site.License(SystemModules.Recruitment);
            _site.License(SystemModules.OnlineRecruitment);
            _fixture.Execute("OnlineRecruitment", @"
                DELETE FROM Rec_RecruitEmployee; DELETE FROM ForeignerUser; DELETE FROM ConfigParameter; DELETE FROM MaritalStatus; DELETE FROM Nationality;
                INSERT INTO MaritalStatus (MaritalCode, Name, Arabic_Name, CreatedBy, CreationDate) VALUES (1, 'Single', 'أعزب', 1, '2026-01-01');
                INSERT INTO Nationality (NationalityCode, Name, Arabic_Name) VALUES (1, 'Egyptian', 'مصري');
                INSERT INTO ConfigParameter (ConfigKey, ConfigValue) VALUES ('Rec_ShowTermsAndConditions', 'false'), ('IsIdentityNumberRequired', 'true'), ('ShowIdentityNumber', 'true'),
                  ('IsGenderRequired', 'true'), ('ShowGender', 'true'), ('IsMaritalStatusRequired', 'true'), ('ShowMaritalStatus', 'true'), ('REDisplayMilitaryStatus', 'false');");
            _fixture.Execute("OnlineRecruitment", "INSERT INTO ForeignerUser (ForeignerUserCode, UserName, Password, Email, IsActive, Name, Arabic_Name, ApproveTermsAndConditions) VALUES (1, 'amal', @password, 'amal@example.com', 1, 'Amal Saleh', 'أمل', 1)",
                new System.Collections.Generic.Dictionary<string, object> { { "password", BLL.Base.EncryptionManagerNew.Encrypt("Secret#1") } });
            _site.Get("JobSearch/Index", "branch=" + _branch);

            Assert.Contains("\"IsSucceeded\":false", _site.Post("ForeignerLogin/Index", "Email=amal%40example.com&Password=wrong")[2]);
            Assert.Contains("\"IsSucceeded\":true", _site.Post("ForeignerLogin/Index", "Email=amal%40example.com&Password=Secret%231")[2]);

            var page = _site.Get("RecruitEmployee/PersonalData")[2];
            Assert.Contains("Sign out amal@example.com", page);
            Assert.Contains("\"IsSuccess\":true", _site.Post("RecruitEmployee/SavePersonalData", "ForeignerUserCode=1&IdentityNumber=123&BirthDate=1990-01-01&GenderCode=1&MaritalCode=1&NationalityCode=1&CountryCode=1&Name=Amal+Saleh&Arabic_Name=x&Email=amal%40example.com")[2]);
        }
    }
}
