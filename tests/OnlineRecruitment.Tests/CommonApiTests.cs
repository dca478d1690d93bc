using System.Net.Http.Json;
using DAL.OnlineRecruitment.Entities;

namespace OnlineRecruitment.Tests;

[Collection("database")]
public class CommonApiTests
{
    [Fact]
    public async Task GetCountries_returns_the_countries_stored()
    {
        using var api = new ApiHost();
        api.Execute("INSERT INTO Country (Name, Arabic_Name) VALUES ('Egypt', 'مصر'), ('Jordan', 'الأردن')");

        var countries = await api.Client.GetFromJsonAsync<List<Country>>("api/Common/GetCountries");

        Assert.Equal(["Egypt", "Jordan"], countries.Select(c => c.Name));
    }
}
