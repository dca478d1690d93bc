using DAL.OnlineRecruitment.ApplicationContext;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.OnlineRecruitment.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(OnlineRecruitmentContext))]
    [Migration("20251119135702_WorkSite_City_Country_Relation")]
    public partial class WorkSite_City_Country_Relation : Migration
    {
        /// <summary>
        /// EF Core creates migrations by reflection, so this class must keep a public parameterless
        /// constructor that takes no setup.
        /// </summary>
        public WorkSite_City_Country_Relation()
        {
        }

        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "Country",
                columns: table => new
                {
                    CountryCode = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Arabic_Name = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: false),
                    Name = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Country", x => x.CountryCode);
                });

            migrationBuilder.CreateTable(
                name: "City",
                columns: table => new
                {
                    CityCode = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    CountryCode = table.Column<int>(type: "int", nullable: false),
                    Arabic_Name = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: false),
                    Name = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_City", x => x.CityCode);
                    table.ForeignKey(
                        name: "FK_City_Country",
                        column: x => x.CountryCode,
                        principalTable: "Country",
                        principalColumn: "CountryCode");
                });

            migrationBuilder.CreateIndex(
                name: "IX_Rec_WorkSite_CityCode",
                table: "Rec_WorkSite",
                column: "CityCode");

            migrationBuilder.CreateIndex(
                name: "IX_Rec_WorkSite_CountryCode",
                table: "Rec_WorkSite",
                column: "CountryCode");

            migrationBuilder.CreateIndex(
                name: "IX_City_CountryCode",
                table: "City",
                column: "CountryCode");

            migrationBuilder.AddForeignKey(
                name: "FK_Rec_WorkSite_City",
                table: "Rec_WorkSite",
                column: "CityCode",
                principalTable: "City",
                principalColumn: "CityCode");

            migrationBuilder.AddForeignKey(
                name: "FK_Rec_WorkSite_Country",
                table: "Rec_WorkSite",
                column: "CountryCode",
                principalTable: "Country",
                principalColumn: "CountryCode");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_Rec_WorkSite_City",
                table: "Rec_WorkSite");

            migrationBuilder.DropForeignKey(
                name: "FK_Rec_WorkSite_Country",
                table: "Rec_WorkSite");

            migrationBuilder.DropTable(
                name: "City");

            migrationBuilder.DropTable(
                name: "Country");

            migrationBuilder.DropIndex(
                name: "IX_Rec_WorkSite_CityCode",
                table: "Rec_WorkSite");

            migrationBuilder.DropIndex(
                name: "IX_Rec_WorkSite_CountryCode",
                table: "Rec_WorkSite");
        }
    }
}
