using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.OnlineRecruitment.Migrations
{
    /// <inheritdoc />
    public partial class RecruitJobCountryRelation : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateIndex(
                name: "IX_Rec_RecruitJobCountry_CountryCode",
                table: "Rec_RecruitJobCountry",
                column: "CountryCode");

            migrationBuilder.AddForeignKey(
                name: "FK_Rec_RecruitJobCountry_Country",
                table: "Rec_RecruitJobCountry",
                column: "CountryCode",
                principalTable: "Country",
                principalColumn: "CountryCode");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_Rec_RecruitJobCountry_Country",
                table: "Rec_RecruitJobCountry");

            migrationBuilder.DropIndex(
                name: "IX_Rec_RecruitJobCountry_CountryCode",
                table: "Rec_RecruitJobCountry");
        }
    }
}
