using DAL.OnlineRecruitment.ApplicationContext;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.OnlineRecruitment.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(OnlineRecruitmentContext))]
    [Migration("20260217125240_Rec_ForeignerUserJobDocuments_DeleteBehavior")]
    public partial class Rec_ForeignerUserJobDocuments_DeleteBehavior : Migration
    {
        /// <summary>
        /// EF Core creates migrations through a public parameterless constructor, so this one must
        /// remain.
        /// </summary>
        public Rec_ForeignerUserJobDocuments_DeleteBehavior()
        {
        }

        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // SQL Server cannot change a foreign key's delete rule in place, so each constraint is
            // dropped and recreated under the same name; the drop must come first or the add would
            // clash on that name.
            migrationBuilder.DropForeignKey(
                name: "FK_Rec_ForeignerUserJobDocuments_DocumentsTypes_DocumentTypeCode",
                table: "Rec_ForeignerUserJobDocuments",
                schema: "dbo");

            migrationBuilder.DropForeignKey(
                name: "FK_Rec_ForeignerUserJobDocuments_Rec_RecruitJob_RecruitJobCode",
                table: "Rec_ForeignerUserJobDocuments",
                schema: "dbo");

            // With no onDelete given, EF Core emits NO ACTION, so deleting a document type that
            // still has rows here now fails in SQL Server instead of removing those documents;
            // such rows must be deleted or moved first.
            migrationBuilder.AddForeignKey(
                name: "FK_Rec_ForeignerUserJobDocuments_DocumentsTypes_DocumentTypeCode",
                table: "Rec_ForeignerUserJobDocuments",
                column: "DocumentTypeCode",
                schema: "dbo",
                principalSchema: "dbo",
                principalTable: "DocumentsTypes",
                principalColumn: "DocumentTypeCode");

            // Same rule for job postings: a job that still has foreign applicant documents can no
            // longer be deleted until those rows are gone.
            migrationBuilder.AddForeignKey(
                name: "FK_Rec_ForeignerUserJobDocuments_Rec_RecruitJob_RecruitJobCode",
                table: "Rec_ForeignerUserJobDocuments",
                column: "RecruitJobCode",
                schema: "dbo",
                principalTable: "Rec_RecruitJob",
                principalColumn: "RecruitJobCode");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Drops first for the same name reuse as in Up.
            migrationBuilder.DropForeignKey(
                name: "FK_Rec_ForeignerUserJobDocuments_DocumentsTypes_DocumentTypeCode",
                table: "Rec_ForeignerUserJobDocuments",
                schema: "dbo");

            migrationBuilder.DropForeignKey(
                name: "FK_Rec_ForeignerUserJobDocuments_Rec_RecruitJob_RecruitJobCode",
                table: "Rec_ForeignerUserJobDocuments",
                schema: "dbo");

            // Rollback puts cascade back, so removing a document type or job again silently
            // deletes every matching document row.
            migrationBuilder.AddForeignKey(
                name: "FK_Rec_ForeignerUserJobDocuments_DocumentsTypes_DocumentTypeCode",
                table: "Rec_ForeignerUserJobDocuments",
                column: "DocumentTypeCode",
                schema: "dbo",
                principalSchema: "dbo",
                principalTable: "DocumentsTypes",
                principalColumn: "DocumentTypeCode",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_Rec_ForeignerUserJobDocuments_Rec_RecruitJob_RecruitJobCode",
                table: "Rec_ForeignerUserJobDocuments",
                column: "RecruitJobCode",
                schema: "dbo",
                principalTable: "Rec_RecruitJob",
                principalColumn: "RecruitJobCode",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
