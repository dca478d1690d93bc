using API.OnlineRecruitment;
using DAL.OnlineRecruitment.ApplicationContext;
using DAL.OnlineRecruitment.Entities;
using DAL.OnlineRecruitment.UnitOfWork;
using Microsoft.AspNetCore.Http;
using OnlineRecruitment.TestHost;

namespace OnlineRecruitment.Tests;

[Collection("database")]
public class DataLayerTests
{
    [Fact]
    public void UnitOfWork_commits_an_added_user_and_reads_it_back()
    {
        using var db = new StandInDatabase();
        using (var unitOfWork = new UnitOfWork(db.NewContext()))
        {
            unitOfWork.Repository<ForeignerUser>().Add(new ForeignerUser { UserName = "amal", Password = "x", Email = "amal@example.com", IsActive = true, Name = "Amal", Arabic_Name = "أمل" });
            Assert.Equal(1, unitOfWork.Commit());
        }

        using var reader = new UnitOfWork(db.NewContext());
        var user = Assert.Single(reader.Repository<ForeignerUser>().GetAll());
        Assert.Equal("amal@example.com", user.Email);
        Assert.Equal(user.Name, reader.Repository<ForeignerUser>().GetById(user.ForeignerUserCode).Name);
    }

    [Fact]
    public void GetById_of_a_missing_row_throws_the_no_data_message()
    {
        using var db = new StandInDatabase();
        using var unitOfWork = new UnitOfWork(db.NewContext());
        var error = Assert.Throws<SST.Exceptions.CustomException>(() => unitOfWork.Repository<ForeignerUser>().GetById(42));
        Assert.Equal("Data Does Not Exist", error.Message);
    }

    [Fact]
    public void GetConfigParameter_reads_the_value_and_gives_empty_for_a_missing_key()
    {
        using var db = new StandInDatabase();
        db.Execute("INSERT INTO ConfigParameter (ConfigKey, ConfigValue) VALUES (@key, @value)", new() { ["key"] = "RecActivationWithoutSendingEmail", ["value"] = "true" });
        using var unitOfWork = new UnitOfWork(db.NewContext());
        Assert.Equal("true", unitOfWork.CommonRepository.GetConfigParameter("RecActivationWithoutSendingEmail"));
        Assert.Equal("", unitOfWork.CommonRepository.GetConfigParameter("NoSuchKey"));
    }

    [Fact]
    public async Task Requests_that_run_at_once_each_keep_their_own_branch_database()
    {
        var folder = Path.Combine(Path.GetTempPath(), "recruitment-tests", Guid.NewGuid().ToString("N"));
        await using var app = ApiTestHost.Build("--ConnectionData:DataFolder=" + folder);
        var startup = new Startup(app.Configuration);
        HttpContext Request(string dbName) => new DefaultHttpContext { RequestServices = app.Services, Request = { Headers = { ["dbName"] = dbName } } };
        var secondStarted = new TaskCompletionSource();
        string seenByFirst = null;

        var first = startup.ReadRequestHeaders(Request("BranchA"), async () => { await secondStarted.Task; seenByFirst = ConnectionManager.BranchConnectionString; });
        await startup.ReadRequestHeaders(Request("BranchB"), () => { secondStarted.SetResult(); return Task.CompletedTask; });
        await first;

        Assert.EndsWith("BranchA.db", seenByFirst);
        Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
        Directory.Delete(folder, true);
    }
}
