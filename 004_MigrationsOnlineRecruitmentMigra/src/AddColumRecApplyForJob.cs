using System;
using DAL.OnlineRecruitment.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
#nullable disable

namespace Migrations.OnlineRecruitment.Migrations
{
    [DbContext(typeof(OnlineRecruitmentContext))]
    [Migration("20260217064713_AddColumRecApplyForJob")]
    public partial class AddColumRecApplyForJob : Migration
    {
        /// <summary>
        /// Applies the raw SQL returned by InsertQuery.InsertQueryAddColumApplyForJob; EF Core runs
        /// it as-is, so the model snapshot isn't updated by this migration.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql(InsertQuery.InsertQueryAddColumApplyForJob());

            // Every column is added as nullable with no default, so rows that already exist in
            // RecApplyForJob get NULL here and SQL Server needs no value to backfill them. Making
            // any of these non-nullable later would need a default or a data update first.
            migrationBuilder.AddColumn<string>(
                name: "AbilityToWorkNightShifts",
                table: "RecApplyForJob",
                type: "nvarchar(max)",
                nullable: true);

            // datetime2 has no time zone, so the offset of the DateTime written here is not kept.
            migrationBuilder.AddColumn<DateTime>(
                name: "AvailabilityDate",
                table: "RecApplyForJob",
                type: "datetime2",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "CriminalRecord",
                table: "RecApplyForJob",
                type: "nvarchar(max)",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "CriminalRecordNote",
                table: "RecApplyForJob",
                type: "nvarchar(max)",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "CriminalRecordReason",
                table: "RecApplyForJob",
                type: "nvarchar(max)",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "EquipmentNote",
                table: "RecApplyForJob",
                type: "nvarchar(max)",
                nullable: true);

            // This is stored as free text rather than bit, so Down and any reader must not assume
            // true/false values.
            migrationBuilder.AddColumn<string>(
                name: "HaveDrivingLicense",
                table: "RecApplyForJob",
                type: "nvarchar(max)",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "HealthStatus",
                table: "RecApplyForJob",
                type: "nvarchar(max)",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "InfectiousDisease",
                table: "RecApplyForJob",
                type: "nvarchar(max)",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "InfectiousDiseaseNote",
                table: "RecApplyForJob",
                type: "nvarchar(max)",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "WorkExperience",
                table: "RecApplyForJob",
                type: "nvarchar(max)",
                nullable: true);

            // This is the only numeric column in the set. It holds whole numbers only, and the
            // unit is not fixed by the schema.
            migrationBuilder.AddColumn<int>(
                name: "WorkExperienceDuration",
                table: "RecApplyForJob",
                type: "int",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "WorkExperienceNote",
                table: "RecApplyForJob",
                type: "nvarchar(max)",
                nullable: true);
        }

        /// <summary>
        /// Drops the columns added to RecApplyForJob; the columns that the InsertQuery script added
        /// to Rec_ApplyForJob stay in place.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down drops every column that Up added, so rolling back loses any data written to
            // them; nothing is copied out first. The drop order does not matter, because none of
            // these columns has an index or constraint that depends on another.
            migrationBuilder.DropColumn(
                name: "AbilityToWorkNightShifts",
                table: "RecApplyForJob");

            migrationBuilder.DropColumn(
                name: "AvailabilityDate",
                table: "RecApplyForJob");

            migrationBuilder.DropColumn(
                name: "CriminalRecord",
                table: "RecApplyForJob");

            migrationBuilder.DropColumn(
                name: "CriminalRecordNote",
                table: "RecApplyForJob");

            migrationBuilder.DropColumn(
                name: "CriminalRecordReason",
                table: "RecApplyForJob");

            migrationBuilder.DropColumn(
                name: "EquipmentNote",
                table: "RecApplyForJob");

            migrationBuilder.DropColumn(
                name: "HaveDrivingLicense",
                table: "RecApplyForJob");

            migrationBuilder.DropColumn(
                name: "HealthStatus",
                table: "RecApplyForJob");

            migrationBuilder.DropColumn(
                name: "InfectiousDisease",
                table: "RecApplyForJob");

            migrationBuilder.DropColumn(
                name: "InfectiousDiseaseNote",
                table: "RecApplyForJob");

            migrationBuilder.DropColumn(
                name: "WorkExperience",
                table: "RecApplyForJob");

            migrationBuilder.DropColumn(
                name: "WorkExperienceDuration",
                table: "RecApplyForJob");

            migrationBuilder.DropColumn(
                name: "WorkExperienceNote",
                table: "RecApplyForJob");
        }
    }
}
