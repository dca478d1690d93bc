using System;
using DAL.OnlineRecruitment.ApplicationContext;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.OnlineRecruitment.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(OnlineRecruitmentContext))]
    [Migration("20251120150113_recruitJobRelations")]
    public partial class recruitJobRelations : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "Contract",
                columns: table => new
                {
                    ContractCode = table.Column<byte>(type: "tinyint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Arabic_Name = table.Column<string>(type: "nvarchar(1000)", maxLength: 1000, nullable: false),
                    CentralCode = table.Column<int>(type: "int", nullable: true),
                    Closed = table.Column<bool>(type: "bit", nullable: true, defaultValueSql: "((0))"),
                    ContractGroupCode = table.Column<int>(type: "int", nullable: true),
                    CreatedBy = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((1))"),
                    CreationDate = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "(getdate())"),
                    DropDayoff = table.Column<bool>(type: "bit", nullable: true, defaultValueSql: "((0))"),
                    DropDayoffAndHolidays = table.Column<bool>(type: "bit", nullable: true, defaultValueSql: "((0))"),
                    DropHolidays = table.Column<bool>(type: "bit", nullable: true, defaultValueSql: "((0))"),
                    FixedTerm = table.Column<bool>(type: "bit", nullable: true, defaultValueSql: "((0))"),
                    ManualExpireDate = table.Column<bool>(type: "bit", nullable: true, defaultValueSql: "((0))"),
                    MappingCode = table.Column<int>(type: "int", nullable: true),
                    ModificationDate = table.Column<DateTime>(type: "datetime", nullable: true),
                    ModifiedBy = table.Column<int>(type: "int", nullable: true),
                    Name = table.Column<string>(type: "nvarchar(1000)", maxLength: 1000, nullable: false),
                    Period = table.Column<byte>(type: "tinyint", nullable: true, defaultValueSql: "((0))"),
                    PeriodDurationByDays = table.Column<int>(type: "int", nullable: true),
                    Probation = table.Column<double>(type: "float", nullable: true),
                    ProbationDurationByDays = table.Column<int>(type: "int", nullable: true),
                    SalaryPayWayCode = table.Column<int>(type: "int", nullable: true),
                    Serial = table.Column<byte>(type: "tinyint", nullable: true),
                    ShowDeanNameInNewHire = table.Column<bool>(type: "bit", nullable: false),
                    ShowFacultyInNewHire = table.Column<bool>(type: "bit", nullable: false),
                    ShowHomeInstitutionInNewHire = table.Column<bool>(type: "bit", nullable: false),
                    ShowInAssignmentRequest = table.Column<bool>(type: "bit", nullable: false),
                    ShowNumberOfMandateDayInNewHire = table.Column<bool>(type: "bit", nullable: false),
                    WDName = table.Column<string>(type: "nvarchar(200)", maxLength: 200, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Contract", x => x.ContractCode);
                });

            migrationBuilder.CreateTable(
                name: "Rec_ShowOnlineRecruitColumn",
                columns: table => new
                {
                    RecruitColumnCode = table.Column<int>(type: "int", nullable: false),
                    Arabic_Name = table.Column<string>(type: "nvarchar(500)", maxLength: 500, nullable: false),
                    Name = table.Column<string>(type: "nvarchar(500)", maxLength: 500, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Rec_ShowOnlineRecruitColumn", x => x.RecruitColumnCode);
                });

            migrationBuilder.CreateIndex(
                name: "IX_Rec_RecruitJobOnlineColumn_RecruitColumnCode",
                table: "Rec_RecruitJobOnlineColumn",
                column: "RecruitColumnCode");

            migrationBuilder.CreateIndex(
                name: "IX_Rec_RecruitJobEducations_EducationStatusCode",
                table: "Rec_RecruitJobEducations",
                column: "EducationStatusCode");

            migrationBuilder.CreateIndex(
                name: "IX_Rec_RecruitJob_ContractCode",
                table: "Rec_RecruitJob",
                column: "ContractCode");

            migrationBuilder.CreateIndex(
                name: "IX_Rec_RecruitJob_JobCategoryCode",
                table: "Rec_RecruitJob",
                column: "JobCategoryCode");

            migrationBuilder.CreateIndex(
                name: "IX_Rec_RecruitJob_JobRoleCode",
                table: "Rec_RecruitJob",
                column: "JobRoleCode");

            migrationBuilder.CreateIndex(
                name: "IX_Rec_RecruitJob_JobTypeCode",
                table: "Rec_RecruitJob",
                column: "JobTypeCode");

            migrationBuilder.CreateIndex(
                name: "IX_Rec_RecruitJob_PositionCode",
                table: "Rec_RecruitJob",
                column: "PositionCode");

            migrationBuilder.CreateIndex(
                name: "IX_Rec_RecruitJob_WorkSiteCode",
                table: "Rec_RecruitJob",
                column: "WorkSiteCode");

            migrationBuilder.AddForeignKey(
                name: "FK_Rec_RecruitJob_Contract",
                table: "Rec_RecruitJob",
                column: "ContractCode",
                principalTable: "Contract",
                principalColumn: "ContractCode");

            migrationBuilder.AddForeignKey(
                name: "FK_Rec_RecruitJob_Positions",
                table: "Rec_RecruitJob",
                column: "PositionCode",
                principalTable: "Positions",
                principalColumn: "PositionCode");

            migrationBuilder.AddForeignKey(
                name: "FK_Rec_RecruitJob_Rec_JobCategory",
                table: "Rec_RecruitJob",
                column: "JobCategoryCode",
                principalTable: "Rec_JobCategory",
                principalColumn: "JobCategoryCode");

            migrationBuilder.AddForeignKey(
                name: "FK_Rec_RecruitJob_Rec_JobRole",
                table: "Rec_RecruitJob",
                column: "JobRoleCode",
                principalTable: "Rec_JobRole",
                principalColumn: "JobRoleCode");

            migrationBuilder.AddForeignKey(
                name: "FK_Rec_RecruitJob_Rec_JobType",
                table: "Rec_RecruitJob",
                column: "JobTypeCode",
                principalTable: "Rec_JobType",
                principalColumn: "JobTypeCode");

            migrationBuilder.AddForeignKey(
                name: "FK_Rec_RecruitJob_Rec_WorkSite",
                table: "Rec_RecruitJob",
                column: "WorkSiteCode",
                principalTable: "Rec_WorkSite",
                principalColumn: "WorkSiteCode");

            migrationBuilder.AddForeignKey(
                name: "FK_Rec_RecruitJobEducations_EducationStatus",
                table: "Rec_RecruitJobEducations",
                column: "EducationStatusCode",
                principalTable: "EducationStatus",
                principalColumn: "EducationStatusCode");

            migrationBuilder.AddForeignKey(
                name: "FK_Rec_RecruitJobOnlineColumn_Rec_ShowOnlineRecruitColumn",
                table: "Rec_RecruitJobOnlineColumn",
                column: "RecruitColumnCode",
                principalTable: "Rec_ShowOnlineRecruitColumn",
                principalColumn: "RecruitColumnCode");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_Rec_RecruitJob_Contract",
                table: "Rec_RecruitJob");

            migrationBuilder.DropForeignKey(
                name: "FK_Rec_RecruitJob_Positions",
                table: "Rec_RecruitJob");

            migrationBuilder.DropForeignKey(
                name: "FK_Rec_RecruitJob_Rec_JobCategory",
                table: "Rec_RecruitJob");

            migrationBuilder.DropForeignKey(
                name: "FK_Rec_RecruitJob_Rec_JobRole",
                table: "Rec_RecruitJob");

            migrationBuilder.DropForeignKey(
                name: "FK_Rec_RecruitJob_Rec_JobType",
                table: "Rec_RecruitJob");

            migrationBuilder.DropForeignKey(
                name: "FK_Rec_RecruitJob_Rec_WorkSite",
                table: "Rec_RecruitJob");

            migrationBuilder.DropForeignKey(
                name: "FK_Rec_RecruitJobEducations_EducationStatus",
                table: "Rec_RecruitJobEducations");

            migrationBuilder.DropForeignKey(
                name: "FK_Rec_RecruitJobOnlineColumn_Rec_ShowOnlineRecruitColumn",
                table: "Rec_RecruitJobOnlineColumn");

            migrationBuilder.DropTable(
                name: "Contract");

            migrationBuilder.DropTable(
                name: "Rec_ShowOnlineRecruitColumn");

            migrationBuilder.DropIndex(
                name: "IX_Rec_RecruitJobOnlineColumn_RecruitColumnCode",
                table: "Rec_RecruitJobOnlineColumn");

            migrationBuilder.DropIndex(
                name: "IX_Rec_RecruitJobEducations_EducationStatusCode",
                table: "Rec_RecruitJobEducations");

            migrationBuilder.DropIndex(
                name: "IX_Rec_RecruitJob_ContractCode",
                table: "Rec_RecruitJob");

            migrationBuilder.DropIndex(
                name: "IX_Rec_RecruitJob_JobCategoryCode",
                table: "Rec_RecruitJob");

            migrationBuilder.DropIndex(
                name: "IX_Rec_RecruitJob_JobRoleCode",
                table: "Rec_RecruitJob");

            migrationBuilder.DropIndex(
                name: "IX_Rec_RecruitJob_JobTypeCode",
                table: "Rec_RecruitJob");

            migrationBuilder.DropIndex(
                name: "IX_Rec_RecruitJob_PositionCode",
                table: "Rec_RecruitJob");

            migrationBuilder.DropIndex(
                name: "IX_Rec_RecruitJob_WorkSiteCode",
                table: "Rec_RecruitJob");
        }
    }
}
