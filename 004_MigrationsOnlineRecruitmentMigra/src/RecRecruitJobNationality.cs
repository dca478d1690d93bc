using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using DAL.OnlineRecruitment.ApplicationContext;

#nullable disable

namespace Migrations.OnlineRecruitment.Migrations
{
    [DbContext(typeof(OnlineRecruitmentContext))]
    [Migration("20251123115112_RecRecruitJobNationality")]
    public partial class RecRecruitJobNationality : Migration
    {
        /// <summary>
        /// The parameterless constructor lets EF Core tooling create this migration by reflection;
        /// its operations come from the other partial declarations.
        /// </summary>
        public RecRecruitJobNationality() { }

        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "Nationality",
                columns: table => new
                {
                    NationalityCode = table.Column<byte>(type: "tinyint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Arabic_Name = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: false),
                    CountryArabic_Name = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: true),
                    CountryName = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: true),
                    CreatedBy = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((1))"),
                    CreationDate = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "(getdate())"),
                    MappingCode = table.Column<int>(type: "int", nullable: true),
                    ModificationDate = table.Column<DateTime>(type: "datetime", nullable: true),
                    ModifiedBy = table.Column<int>(type: "int", nullable: true),
                    Name = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: false),
                    NationalityType = table.Column<int>(type: "int", nullable: true),
                    Serial = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Nationality", x => x.NationalityCode);
                });

            migrationBuilder.CreateIndex(
                name: "IX_Rec_RecruitJobNationalities_NationalityCode",
                table: "Rec_RecruitJobNationalities",
                column: "NationalityCode");

            migrationBuilder.AddForeignKey(
                name: "FK_Rec_RecruitJobNationalities_Nationality",
                table: "Rec_RecruitJobNationalities",
                column: "NationalityCode",
                principalTable: "Nationality",
                principalColumn: "NationalityCode");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_Rec_RecruitJobNationalities_Nationality",
                table: "Rec_RecruitJobNationalities");

            migrationBuilder.DropTable(
                name: "Nationality");

            migrationBuilder.DropIndex(
                name: "IX_Rec_RecruitJobNationalities_NationalityCode",
                table: "Rec_RecruitJobNationalities");
        }
    }
}
