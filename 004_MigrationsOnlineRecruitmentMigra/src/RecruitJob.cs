using System;
using DAL.OnlineRecruitment.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.OnlineRecruitment.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(OnlineRecruitmentContext))]
    [Migration("20251119085041_RecruitJob")]
    public partial class RecruitJob : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The posting table is the principal of every Rec_* child foreign key in this
            // migration. Status defaults to 1 and Negotiable defaults to 0 when left out on
            // insert.
            migrationBuilder.CreateTable(
                name: "Rec_RecruitJob",
                columns: table => new
                {
                    RecruitJobCode = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    JobSalaryFrom = table.Column<decimal>(type: "decimal(9,0)", nullable: true),
                    JobSalaryTo = table.Column<decimal>(type: "decimal(9,0)", nullable: true),
                    Negotiable = table.Column<bool>(type: "bit", nullable: true, defaultValueSql: "((0))"),
                    MinWorkingHours = table.Column<int>(type: "int", nullable: true),
                    MaxWorkingHours = table.Column<int>(type: "int", nullable: true),
                    FilePath = table.Column<string>(type: "nvarchar(250)", maxLength: 250, nullable: true),
                    CreationDate = table.Column<DateTime>(type: "datetime", nullable: true),
                    CreationDateHijri = table.Column<string>(type: "nvarchar(10)", maxLength: 10, nullable: true),
                    ModificationDate = table.Column<DateTime>(type: "datetime", nullable: true),
                    ModificationDateHijri = table.Column<string>(type: "nvarchar(10)", maxLength: 10, nullable: true),
                    CreatedBy = table.Column<int>(type: "int", nullable: true),
                    ModifiedBy = table.Column<int>(type: "int", nullable: true),
                    LastApplayDate = table.Column<DateTime>(type: "datetime", nullable: true),
                    Status = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((1))"),
                    NewEmployeesRequestCode = table.Column<int>(type: "int", nullable: true),
                    PositionCode = table.Column<string>(type: "nvarchar(30)", maxLength: 30, nullable: false),
                    FromExperience = table.Column<int>(type: "int", nullable: false),
                    ToExperience = table.Column<int>(type: "int", nullable: true),
                    GenderCode = table.Column<byte>(type: "tinyint", nullable: false),
                    InternalJob = table.Column<byte>(type: "tinyint", nullable: false),
                    IsActive = table.Column<bool>(type: "bit", nullable: false),
                    WorkSiteCode = table.Column<int>(type: "int", nullable: false),
                    ConstantJobLocation = table.Column<byte>(type: "tinyint", nullable: false),
                    ContractCode = table.Column<byte>(type: "tinyint", nullable: false),
                    IgnoreEducationStatus = table.Column<bool>(type: "bit", nullable: false),
                    GeneralTypeCode = table.Column<byte>(type: "tinyint", nullable: true),
                    AvailablePositions = table.Column<int>(type: "int", nullable: true),
                    JobCategoryCode = table.Column<int>(type: "int", nullable: false),
                    UserCodeResponsibleEvaluation = table.Column<string>(type: "nvarchar(200)", maxLength: 200, nullable: true),
                    JobRoleCode = table.Column<int>(type: "int", nullable: true),
                    JobTypeCode = table.Column<int>(type: "int", nullable: true),
                    OnlineStatus = table.Column<bool>(type: "bit", nullable: false),
                    ShowConditionJob = table.Column<bool>(type: "bit", nullable: false),
                    JobDescription = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    JobDescriptionEn = table.Column<string>(type: "nvarchar(max)", nullable: true)
                },
                constraints: table =>
                {
                    // This key is the principal column named by every FK_Rec_*_Rec_RecruitJob
                    // constraint. Each child table's RecruitJobCode must hold one of these values.
                    table.PrimaryKey("PK_Rec_RecruitJob", x => x.RecruitJobCode);
                });

            // Applications reference a posting through RecruitJobCode, so the foreign key below
            // points at Rec_RecruitJob. That table is created above, so the principal table
            // already exists when this constraint is added.
            migrationBuilder.CreateTable(
                name: "Rec_ApplyForJob",
                columns: table => new
                {
                    ApplyForJobCode = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    RecruitJobCode = table.Column<int>(type: "int", nullable: false),
                    ForeignerUserCode = table.Column<int>(type: "int", nullable: false),
                    KillerQuestion = table.Column<byte>(name: "killerQuestion", type: "tinyint", nullable: true),
                    IsSubmitted = table.Column<bool>(type: "bit", nullable: false),
                    SubmissionDate = table.Column<DateTime>(type: "datetime", nullable: true),
                    SubmissionDateHijri = table.Column<string>(type: "nvarchar(10)", maxLength: 10, nullable: true),
                    TotalGrade = table.Column<int>(type: "int", nullable: true),
                    PassedStages = table.Column<byte>(type: "tinyint", nullable: true, comment: " \r\n1- Failed\r\n2- Finished Stages"),
                    HaveQuestion = table.Column<bool>(type: "bit", nullable: true),
                    HaveOffers = table.Column<bool>(type: "bit", nullable: true),
                    EvaluationStatus = table.Column<byte>(type: "tinyint", nullable: true),
                    EvaluationDateHijri = table.Column<string>(type: "nvarchar(10)", maxLength: 10, nullable: true),
                    EvaluationDate = table.Column<DateTime>(type: "datetime", nullable: true),
                    SendEmailEvalStatus = table.Column<bool>(type: "bit", nullable: false),
                    IsInternal = table.Column<bool>(type: "bit", nullable: false),
                    IsHired = table.Column<bool>(type: "bit", nullable: true),
                    PersonalInterviewStageCode = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // The key name is fixed explicitly so that Down and any later migration can
                    // refer to it by this exact name.
                    table.PrimaryKey("PK_Rec_ApplyForJob", x => x.ApplyForJobCode);
                    // Restrict means a posting cannot be deleted while applications still
                    // reference it; child rows must be removed first.
                    table.ForeignKey(
                        name: "FK_Rec_ApplyForJob_Rec_RecruitJob",
                        column: x => x.RecruitJobCode,
                        principalTable: "Rec_RecruitJob",
                        principalColumn: "RecruitJobCode",
                        onDelete: ReferentialAction.Restrict);
                });

            // Per-candidate copy of a posting's interview stages. It has the same stage columns as
            // Rec_RecruitJobStages plus ForeignerUserCode, so each candidate gets their own
            // ordered steps.
            migrationBuilder.CreateTable(
                name: "Rec_ForeignerJobStages",
                columns: table => new
                {
                    ForeignerJobStageCod = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    PersonalInterviewStageCode = table.Column<int>(type: "int", nullable: false),
                    RecruitJobCode = table.Column<int>(type: "int", nullable: false),
                    StepNumber = table.Column<int>(type: "int", nullable: false),
                    UserCodeResponsibleInterview = table.Column<string>(type: "nvarchar(200)", maxLength: 200, nullable: true),
                    ForeignerUserCode = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The key column is spelled ForeignerJobStageCod, without a final "e". The
                    // model builder uses the same spelling, so a rename must change both places
                    // together.
                    table.PrimaryKey("PK_Rec_ForeignerJobStages", x => x.ForeignerJobStageCod);
                    // Restrict: a posting with candidate stage rows cannot be deleted until those
                    // rows are removed.
                    table.ForeignKey(
                        name: "FK_Rec_ForeignerJobStages_Rec_RecruitJob",
                        column: x => x.RecruitJobCode,
                        principalTable: "Rec_RecruitJob",
                        principalColumn: "RecruitJobCode",
                        onDelete: ReferentialAction.Restrict);
                });

            // One row per candidate per stage of a posting. It records the test result and whether
            // a manager message or an interview invitation is still due.
            migrationBuilder.CreateTable(
                name: "Rec_JobApplyingStages",
                columns: table => new
                {
                    JobApplyingStageCode = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    RecruitJobCode = table.Column<int>(type: "int", nullable: false),
                    PersonalInterviewStageCode = table.Column<int>(type: "int", nullable: false),
                    ForeignerUserCode = table.Column<int>(type: "int", nullable: false),
                    TestResult = table.Column<byte>(type: "tinyint", nullable: true),
                    SendToManger = table.Column<bool>(type: "bit", nullable: false, defaultValueSql: "(CONVERT([bit],(0)))"),
                    SendInvetation = table.Column<bool>(type: "bit", nullable: false, comment: "هل يحتاج ارسال رساله للمقابلة"),
                    CandidateOpinion = table.Column<string>(type: "nvarchar(max)", nullable: true)
                },
                constraints: table =>
                {
                    // The primary key name uses a lower-case "jobApplyingStages". The model
                    // builder declares the same name through HasName, so they stay aligned only if
                    // both are edited together.
                    table.PrimaryKey("PK_jobApplyingStages", x => x.JobApplyingStageCode);
                    // The foreign key name also uses the lower-case "jobApplyingStages" spelling,
                    // matching HasConstraintName in the model.
                    table.ForeignKey(
                        name: "FK_Rec_jobApplyingStages_Rec_RecruitJob",
                        column: x => x.RecruitJobCode,
                        principalTable: "Rec_RecruitJob",
                        principalColumn: "RecruitJobCode",
                        onDelete: ReferentialAction.Restrict);
                });

            // Lookup table with no foreign keys. It is referenced only by the plain int column
            // JobCategoryCode on Rec_RecruitJob, so the database enforces no link between them.
            migrationBuilder.CreateTable(
                name: "Rec_JobCategory",
                columns: table => new
                {
                    JobCategoryCode = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: false),
                    Arabic_Name = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: false),
                    AuditCreatedBy = table.Column<int>(name: "Audit_CreatedBy", type: "int", nullable: false, defaultValueSql: "((1))"),
                    AuditCreationDate = table.Column<DateTime>(name: "Audit_CreationDate", type: "datetime", nullable: false, defaultValueSql: "(getdate())"),
                    AuditModificationDate = table.Column<DateTime>(name: "Audit_ModificationDate", type: "datetime", nullable: true),
                    AuditModifiedBy = table.Column<int>(name: "Audit_ModifiedBy", type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // Audit_CreatedBy defaults to 1 and Audit_CreationDate to getdate(), so
                    // inserts may leave both out.
                    table.PrimaryKey("PK_Rec_JobCategory", x => x.JobCategoryCode);
                });

            // Offers made to a candidate for a posting. SendEmail defaults to 1, so a new offer is
            // flagged for e-mail unless the insert sets it to false.
            migrationBuilder.CreateTable(
                name: "Rec_JobOffer",
                columns: table => new
                {
                    JobOfferCode = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    RecruitJobCode = table.Column<int>(type: "int", nullable: false),
                    OfferStatus = table.Column<byte>(type: "tinyint", nullable: false),
                    CreationDate = table.Column<DateTime>(type: "datetime", nullable: true),
                    CreationDateHijri = table.Column<string>(type: "nvarchar(10)", maxLength: 10, nullable: true),
                    ModificationDate = table.Column<DateTime>(type: "datetime", nullable: true),
                    ModificationDateHijri = table.Column<string>(type: "nvarchar(10)", maxLength: 10, nullable: true),
                    CreatedBy = table.Column<int>(type: "int", nullable: true),
                    ModifiedBy = table.Column<int>(type: "int", nullable: true),
                    ForeignerUserCode = table.Column<int>(type: "int", nullable: false),
                    SerialNumber = table.Column<int>(type: "int", nullable: true),
                    Comment = table.Column<string>(type: "nvarchar(250)", maxLength: 250, nullable: true),
                    EmailSubject = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: true),
                    EmailContent = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    SendEmail = table.Column<bool>(type: "bit", nullable: false, defaultValueSql: "((1))")
                },
                constraints: table =>
                {
                    // Offer rows are keyed only by their identity; several offers for the same
                    // candidate and posting are allowed.
                    table.PrimaryKey("PK_Rec_JobOffer", x => x.JobOfferCode);
                    // Restrict: offers block deletion of their posting.
                    table.ForeignKey(
                        name: "FK_Rec_JobOffer_Rec_RecruitJob",
                        column: x => x.RecruitJobCode,
                        principalTable: "Rec_RecruitJob",
                        principalColumn: "RecruitJobCode",
                        onDelete: ReferentialAction.Restrict);
                });

            // Lookup table with the same audit columns and defaults as Rec_JobCategory. It has no
            // declared foreign key to Rec_RecruitJob.JobRoleCode.
            migrationBuilder.CreateTable(
                name: "Rec_JobRole",
                columns: table => new
                {
                    JobRoleCode = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: false),
                    Arabic_Name = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: false),
                    AuditCreatedBy = table.Column<int>(name: "Audit_CreatedBy", type: "int", nullable: false, defaultValueSql: "((1))"),
                    AuditCreationDate = table.Column<DateTime>(name: "Audit_CreationDate", type: "datetime", nullable: false, defaultValueSql: "(getdate())"),
                    AuditModificationDate = table.Column<DateTime>(name: "Audit_ModificationDate", type: "datetime", nullable: true),
                    AuditModifiedBy = table.Column<int>(name: "Audit_ModifiedBy", type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // The primary key is the identity column; Name and Arabic_Name have no
                    // uniqueness constraint.
                    table.PrimaryKey("PK_Rec_JobRole", x => x.JobRoleCode);
                });

            // Lookup table for JobTypeCode on postings. Like the other lookups, it has no foreign
            // key to the postings.
            migrationBuilder.CreateTable(
                name: "Rec_JobType",
                columns: table => new
                {
                    JobTypeCode = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: false),
                    Arabic_Name = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: false),
                    AuditCreatedBy = table.Column<int>(name: "Audit_CreatedBy", type: "int", nullable: false, defaultValueSql: "((1))"),
                    AuditCreationDate = table.Column<DateTime>(name: "Audit_CreationDate", type: "datetime", nullable: false, defaultValueSql: "(getdate())"),
                    AuditModificationDate = table.Column<DateTime>(name: "Audit_ModificationDate", type: "datetime", nullable: true),
                    AuditModifiedBy = table.Column<int>(name: "Audit_ModifiedBy", type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // The primary key is the identity column only.
                    table.PrimaryKey("PK_Rec_JobType", x => x.JobTypeCode);
                });

            // Stores a candidate's answer to one question template on a posting. IsTrue and
            // AnswerGrade stay null until the answer is graded.
            migrationBuilder.CreateTable(
                name: "Rec_RecruitJobAnswer",
                columns: table => new
                {
                    RecruitJobAnswerCode = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    RecruitJobCode = table.Column<int>(type: "int", nullable: false),
                    ForeignerUserCode = table.Column<int>(type: "int", nullable: false),
                    QuestionTemplateCode = table.Column<int>(type: "int", nullable: false),
                    QuestionAnswer = table.Column<string>(type: "nvarchar(250)", maxLength: 250, nullable: true),
                    IsTrue = table.Column<bool>(type: "bit", nullable: true),
                    AnswerGrade = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // The key name PK_RecruitJobAnswerCode does not follow the PK_<table> pattern.
                    // HasName in the model repeats it, so both must change together.
                    table.PrimaryKey("PK_RecruitJobAnswerCode", x => x.RecruitJobAnswerCode);
                    // Restrict: answers block deletion of their posting.
                    table.ForeignKey(
                        name: "FK_Rec_RecruitJobAnswer_Rec_RecruitJob",
                        column: x => x.RecruitJobCode,
                        principalTable: "Rec_RecruitJob",
                        principalColumn: "RecruitJobCode",
                        onDelete: ReferentialAction.Restrict);
                });

            // Link rows from a posting to country codes. Nothing here makes (RecruitJobCode,
            // CountryCode) unique, so the same country can be linked twice.
            migrationBuilder.CreateTable(
                name: "Rec_RecruitJobCountry",
                columns: table => new
                {
                    RecruitJobCountryCode = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    RecruitJobCode = table.Column<int>(type: "int", nullable: false),
                    CountryCode = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Identity surrogate key; the pair of codes is not the key.
                    table.PrimaryKey("PK_Rec_RecruitJobCountry", x => x.RecruitJobCountryCode);
                    // Restrict: country links block deletion of their posting.
                    table.ForeignKey(
                        name: "FK_Rec_RecruitJobCountry_Rec_RecruitJob",
                        column: x => x.RecruitJobCode,
                        principalTable: "Rec_RecruitJob",
                        principalColumn: "RecruitJobCode",
                        onDelete: ReferentialAction.Restrict);
                });

            // Link rows from a posting to the education statuses it accepts. Nothing here prevents
            // duplicate pairs.
            migrationBuilder.CreateTable(
                name: "Rec_RecruitJobEducations",
                columns: table => new
                {
                    RecruitJobEducationCode = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    RecruitJobCode = table.Column<int>(type: "int", nullable: false),
                    EducationStatusCode = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Identity surrogate key for the link row.
                    table.PrimaryKey("PK_Rec_RecruitJobEducations", x => x.RecruitJobEducationCode);
                    // Restrict: education links block deletion of their posting.
                    table.ForeignKey(
                        name: "FK_Rec_RecruitJobEducations_Rec_RecruitJob",
                        column: x => x.RecruitJobCode,
                        principalTable: "Rec_RecruitJob",
                        principalColumn: "RecruitJobCode",
                        onDelete: ReferentialAction.Restrict);
                });

            // NationalityCode is tinyint, so it is limited to 0 through 255, unlike CountryCode,
            // which is int.
            migrationBuilder.CreateTable(
                name: "Rec_RecruitJobNationalities",
                columns: table => new
                {
                    RecruitJobNationalityCode = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    RecruitJobCode = table.Column<int>(type: "int", nullable: false),
                    NationalityCode = table.Column<byte>(type: "tinyint", nullable: false)
                },
                constraints: table =>
                {
                    // Identity surrogate key; duplicate nationality links are not prevented.
                    table.PrimaryKey("PK_Rec_RecruitJobNationalities", x => x.RecruitJobNationalityCode);
                    // Restrict: nationality links block deletion of their posting.
                    table.ForeignKey(
                        name: "FK_Rec_RecruitJobNationalities_Rec_RecruitJob",
                        column: x => x.RecruitJobCode,
                        principalTable: "Rec_RecruitJob",
                        principalColumn: "RecruitJobCode",
                        onDelete: ReferentialAction.Restrict);
                });

            // Ordered offer parameters for a posting. StepNumber is not unique per posting at the
            // database level.
            migrationBuilder.CreateTable(
                name: "Rec_RecruitJobOfferParameter",
                columns: table => new
                {
                    RecruitJobOfferParameterCode = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    RecruitJobCode = table.Column<int>(type: "int", nullable: false),
                    JobOfferParameterCode = table.Column<int>(type: "int", nullable: false),
                    StepNumber = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Identity surrogate key for the parameter row.
                    table.PrimaryKey("PK_Rec_RecruitJobOfferParameter", x => x.RecruitJobOfferParameterCode);
                    // Restrict: offer parameters block deletion of their posting.
                    table.ForeignKey(
                        name: "FK_Rec_RecruitJobOfferParameter_Rec_RecruitJob",
                        column: x => x.RecruitJobCode,
                        principalTable: "Rec_RecruitJob",
                        principalColumn: "RecruitJobCode",
                        onDelete: ReferentialAction.Restrict);
                });

            // For each posting, records whether a given column is shown online, through the
            // IsOnline flag.
            migrationBuilder.CreateTable(
                name: "Rec_RecruitJobOnlineColumn",
                columns: table => new
                {
                    RecruitJobOnlineColumnCode = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    RecruitJobCode = table.Column<int>(type: "int", nullable: false),
                    RecruitColumnCode = table.Column<int>(type: "int", nullable: false),
                    IsOnline = table.Column<bool>(type: "bit", nullable: false)
                },
                constraints: table =>
                {
                    // Identity surrogate key for the column setting.
                    table.PrimaryKey("PK_Rec_RecruitJobOnlineColumn", x => x.RecruitJobOnlineColumnCode);
                    // Restrict: online-column settings block deletion of their posting.
                    table.ForeignKey(
                        name: "FK_Rec_RecruitJobOnlineColumn_Rec_RecruitJob",
                        column: x => x.RecruitJobCode,
                        principalTable: "Rec_RecruitJob",
                        principalColumn: "RecruitJobCode",
                        onDelete: ReferentialAction.Restrict);
                });

            // Question templates attached to a posting. IsMandatoryQuestion and IsAnswerChanged
            // are non-null bits, so inserts must supply them because no default is set.
            migrationBuilder.CreateTable(
                name: "Rec_RecruitJobQuestion",
                columns: table => new
                {
                    RecruitJobQuestionCode = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    RecruitJobCode = table.Column<int>(type: "int", nullable: false),
                    QuestionTemplateCode = table.Column<int>(type: "int", nullable: false),
                    QuestionKind = table.Column<int>(type: "int", nullable: true),
                    QuestionGrade = table.Column<int>(type: "int", nullable: true),
                    IsAnswerChanged = table.Column<bool>(type: "bit", nullable: false),
                    IsMandatoryQuestion = table.Column<bool>(type: "bit", nullable: false)
                },
                constraints: table =>
                {
                    // Identity surrogate key for the question row.
                    table.PrimaryKey("PK_Rec_RecruitJobQuestion", x => x.RecruitJobQuestionCode);
                    // Restrict: questions block deletion of their posting.
                    table.ForeignKey(
                        name: "FK_Rec_RecruitJobQuestion_Rec_RecruitJob",
                        column: x => x.RecruitJobCode,
                        principalTable: "Rec_RecruitJob",
                        principalColumn: "RecruitJobCode",
                        onDelete: ReferentialAction.Restrict);
                });

            // Stage template for a posting: which interview stage comes at which StepNumber, and
            // who is responsible for it.
            migrationBuilder.CreateTable(
                name: "Rec_RecruitJobStages",
                columns: table => new
                {
                    RecruitJobStageCode = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    RecruitJobCode = table.Column<int>(type: "int", nullable: false),
                    PersonalInterviewStageCode = table.Column<int>(type: "int", nullable: false),
                    StepNumber = table.Column<int>(type: "int", nullable: false),
                    UserCodeResponsibleInterview = table.Column<string>(type: "nvarchar(200)", maxLength: 200, nullable: true)
                },
                constraints: table =>
                {
                    // The key name PK_RecruitJobStages has no "Rec_" prefix. The model's HasName
                    // repeats it.
                    table.PrimaryKey("PK_RecruitJobStages", x => x.RecruitJobStageCode);
                    // Restrict: stage templates block deletion of their posting.
                    table.ForeignKey(
                        name: "FK_Rec_RecruitJobStages_Rec_RecruitJob",
                        column: x => x.RecruitJobCode,
                        principalTable: "Rec_RecruitJob",
                        principalColumn: "RecruitJobCode",
                        onDelete: ReferentialAction.Restrict);
                });

            // Work sites referenced by Rec_RecruitJob.WorkSiteCode. No foreign key is declared for
            // that reference.
            migrationBuilder.CreateTable(
                name: "Rec_WorkSite",
                columns: table => new
                {
                    WorkSiteCode = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    CountryCode = table.Column<int>(type: "int", nullable: false),
                    CityCode = table.Column<int>(type: "int", nullable: false),
                    PostalCode = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: true),
                    LocationCode = table.Column<byte>(type: "tinyint", nullable: false),
                    WorkSiteAddress = table.Column<string>(type: "nvarchar(250)", maxLength: 250, nullable: false),
                    Name = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: false),
                    Arabic_Name = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: false),
                    AuditCreatedBy = table.Column<int>(name: "Audit_CreatedBy", type: "int", nullable: false, defaultValueSql: "((1))"),
                    AuditCreationDate = table.Column<DateTime>(name: "Audit_CreationDate", type: "datetime", nullable: false, defaultValueSql: "(getdate())"),
                    AuditModificationDate = table.Column<DateTime>(name: "Audit_ModificationDate", type: "datetime", nullable: true),
                    AuditModifiedBy = table.Column<int>(name: "Audit_ModifiedBy", type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // The primary key is named PK_Rec_LocationExtend, not after the table. The
                    // model's HasName uses the same name, so both must be renamed together.
                    table.PrimaryKey("PK_Rec_LocationExtend", x => x.WorkSiteCode);
                });

            // Indexes ForeignerAuditAction.ForeignerUserCode ahead of the foreign key added at the
            // end of Up, so lookups by user and the constraint checks have an index to use.
            migrationBuilder.CreateIndex(
                name: "IX_ForeignerAudit_ForeignerUserCode",
                table: "ForeignerAuditAction",
                column: "ForeignerUserCode");

            // The indexes below cover each child's RecruitJobCode. This supports joins to the
            // posting and the Restrict checks made when a posting is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_Rec_ApplyForJob_RecruitJobCode",
                table: "Rec_ApplyForJob",
                column: "RecruitJobCode");

            migrationBuilder.CreateIndex(
                name: "IX_Rec_ForeignerJobStages_RecruitJobCode",
                table: "Rec_ForeignerJobStages",
                column: "RecruitJobCode");

            migrationBuilder.CreateIndex(
                name: "IX_Rec_JobApplyingStages_RecruitJobCode",
                table: "Rec_JobApplyingStages",
                column: "RecruitJobCode");

            migrationBuilder.CreateIndex(
                name: "IX_Rec_JobOffer_RecruitJobCode",
                table: "Rec_JobOffer",
                column: "RecruitJobCode");

            migrationBuilder.CreateIndex(
                name: "IX_Rec_RecruitJobAnswer_RecruitJobCode",
                table: "Rec_RecruitJobAnswer",
                column: "RecruitJobCode");

            migrationBuilder.CreateIndex(
                name: "IX_Rec_RecruitJobCountry_RecruitJobCode",
                table: "Rec_RecruitJobCountry",
                column: "RecruitJobCode");

            migrationBuilder.CreateIndex(
                name: "IX_Rec_RecruitJobEducations_RecruitJobCode",
                table: "Rec_RecruitJobEducations",
                column: "RecruitJobCode");

            migrationBuilder.CreateIndex(
                name: "IX_Rec_RecruitJobNationalities_RecruitJobCode",
                table: "Rec_RecruitJobNationalities",
                column: "RecruitJobCode");

            migrationBuilder.CreateIndex(
                name: "IX_Rec_RecruitJobOfferParameter_RecruitJobCode",
                table: "Rec_RecruitJobOfferParameter",
                column: "RecruitJobCode");

            migrationBuilder.CreateIndex(
                name: "IX_Rec_RecruitJobOnlineColumn_RecruitJobCode",
                table: "Rec_RecruitJobOnlineColumn",
                column: "RecruitJobCode");

            migrationBuilder.CreateIndex(
                name: "IX_Rec_RecruitJobQuestion_RecruitJobCode",
                table: "Rec_RecruitJobQuestion",
                column: "RecruitJobCode");

            migrationBuilder.CreateIndex(
                name: "IX_Rec_RecruitJobStages_RecruitJobCode",
                table: "Rec_RecruitJobStages",
                column: "RecruitJobCode");

            // This foreign key is added last, after its index exists. Cascade means deleting a
            // ForeignerUser also deletes that user's audit rows.
            migrationBuilder.AddForeignKey(
                name: "FK_ForeignerAudit_ForeignerUser",
                table: "ForeignerAuditAction",
                column: "ForeignerUserCode",
                principalTable: "ForeignerUser",
                principalColumn: "ForeignerUserCode",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The foreign key is dropped first, because it depends on the index that is dropped at
            // the end of Down.
            migrationBuilder.DropForeignKey(
                name: "FK_ForeignerAudit_ForeignerUser",
                table: "ForeignerAuditAction");

            // Every child table is dropped before Rec_RecruitJob. Their Restrict foreign keys
            // reference it, so dropping the posting table earlier would fail.
            migrationBuilder.DropTable(
                name: "Rec_ApplyForJob");

            migrationBuilder.DropTable(
                name: "Rec_ForeignerJobStages");

            migrationBuilder.DropTable(
                name: "Rec_JobApplyingStages");

            migrationBuilder.DropTable(
                name: "Rec_JobCategory");

            migrationBuilder.DropTable(
                name: "Rec_JobOffer");

            migrationBuilder.DropTable(
                name: "Rec_JobRole");

            migrationBuilder.DropTable(
                name: "Rec_JobType");

            migrationBuilder.DropTable(
                name: "Rec_RecruitJobAnswer");

            migrationBuilder.DropTable(
                name: "Rec_RecruitJobCountry");

            migrationBuilder.DropTable(
                name: "Rec_RecruitJobEducations");

            migrationBuilder.DropTable(
                name: "Rec_RecruitJobNationalities");

            migrationBuilder.DropTable(
                name: "Rec_RecruitJobOfferParameter");

            migrationBuilder.DropTable(
                name: "Rec_RecruitJobOnlineColumn");

            migrationBuilder.DropTable(
                name: "Rec_RecruitJobQuestion");

            migrationBuilder.DropTable(
                name: "Rec_RecruitJobStages");

            migrationBuilder.DropTable(
                name: "Rec_WorkSite");

            // The posting table is dropped only after every table that references it is gone.
            migrationBuilder.DropTable(
                name: "Rec_RecruitJob");

            // The index can go only now that the foreign key using it has been removed above.
            migrationBuilder.DropIndex(
                name: "IX_ForeignerAudit_ForeignerUserCode",
                table: "ForeignerAuditAction");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // The full model as of this migration, used to compute the next migration's diff. It
            // is not applied to the database.
            modelBuilder
                .HasAnnotation("ProductVersion", "9.0.9")
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            // Integer keys marked ValueGeneratedOnAdd become SQL Server identity columns by
            // default.
            SqlServerModelBuilderExtensions.UseIdentityColumns(modelBuilder);

            // Tables marked ExcludeFromMigrations are part of the model for queries, but no
            // migration creates, alters or drops them.
            modelBuilder.Entity("DAL.OnlineRecruitment.Entities.EmailTemplate", b =>
                {
                    b.Property<int>("EmailTemplateCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("EmailTemplateCode"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<string>("Body")
                        .IsRequired()
                        .HasMaxLength(2147483647)
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("EmailTemplateTypeCode")
                        .HasColumnType("int");

                    b.Property<byte?>("GeneralTypeCode")
                        .HasColumnType("tinyint");

                    b.Property<bool>("IsDefault")
                        .HasColumnType("bit");

                    b.Property<int?>("JobTypeCode")
                        .HasColumnType("int");

                    b.Property<string>("MessageTemplate")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<string>("Subject")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<int?>("SubjectAppendCode")
                        .HasColumnType("int");

                    b.HasKey("EmailTemplateCode");

                    b.HasIndex("EmailTemplateTypeCode");

                    // Unlike the other excluded tables, this one is mapped with the explicit
                    // schema "dbo".
                    b.ToTable("EmailTemplate", "dbo", t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("DAL.OnlineRecruitment.Entities.EmailTemplateType", b =>
                {
                    b.Property<int>("EmailTemplateTypeCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("EmailTemplateTypeCode"));

                    b.Property<int>("AppModuleCode")
                        .HasColumnType("int");

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("HaveUserAccount")
                        .HasColumnType("bit");

                    b.Property<bool>("IsEditable")
                        .HasColumnType("bit");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("RequestTypeCode")
                        .HasColumnType("int");

                    b.HasKey("EmailTemplateTypeCode");

                    b.ToTable("EmailTemplateType", (string)null, t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            // The AuditId key is a Guid without ValueGeneratedOnAdd. The database supplies no
            // default, so the application must set it on insert.
            modelBuilder.Entity("DAL.OnlineRecruitment.Entities.ForeignerAuditAction", b =>
                {
                    b.Property<Guid>("AuditId")
                        .HasColumnType("uniqueidentifier")
                        .HasColumnName("AuditID");

                    b.Property<string>("AreaAccessed")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.Property<int>("ForeignerUserCode")
                        .HasColumnType("int");

                    b.Property<string>("HttpMethod")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    b.Property<string>("Ipaddress")
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)")
                        .HasColumnName("IPAddress");

                    b.Property<string>("RequestData")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("TimeAccessed")
                        .HasColumnType("datetime");

                    b.HasKey("AuditId")
                        .HasName("PK_ForeignerAudit");

                    b.HasIndex("ForeignerUserCode");

                    b.ToTable("ForeignerAuditAction", (string)null);
                });

            modelBuilder.Entity("DAL.OnlineRecruitment.Entities.ForeignerUser", b =>
                {
                    b.Property<int>("ForeignerUserCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ForeignerUserCode"));

                    b.Property<bool>("ApproveTermsAndConditions")
                        .HasColumnType("bit");

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<string>("Email")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("bit");

                    // The default is on the server; ValueGeneratedOnAdd lets the insert omit the
                    // value so that the default applies.
                    b.Property<bool>("IsOffline")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("(CONVERT([bit],(0)))");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<string>("Password")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.Property<string>("PersonalPhoto")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("PhoneNumber")
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<string>("UserName")
                        .IsRequired()
                        .HasMaxLength(30)
                        .HasColumnType("nvarchar(30)");

                    b.HasKey("ForeignerUserCode");

                    b.ToTable("ForeignerUser", (string)null);
                });

            modelBuilder.Entity("DAL.OnlineRecruitment.Entities.RecApplyForJob", b =>
                {
                    b.Property<int>("ApplyForJobCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ApplyForJobCode"));

                    b.Property<DateTime?>("EvaluationDate")
                        .HasColumnType("datetime");

                    b.Property<string>("EvaluationDateHijri")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<byte?>("EvaluationStatus")
                        .HasColumnType("tinyint");

                    b.Property<int>("ForeignerUserCode")
                        .HasColumnType("int");

                    b.Property<bool?>("HaveOffers")
                        .HasColumnType("bit");

                    b.Property<bool?>("HaveQuestion")
                        .HasColumnType("bit");

                    b.Property<bool?>("IsHired")
                        .HasColumnType("bit");

                    b.Property<bool>("IsInternal")
                        .HasColumnType("bit");

                    b.Property<bool>("IsSubmitted")
                        .HasColumnType("bit");

                    b.Property<byte?>("KillerQuestion")
                        .HasColumnType("tinyint")
                        .HasColumnName("killerQuestion");

                    // The stored column comment has extra spaces before "2- Finished Stages"
                    // compared with the comment passed to CreateTable. A model diff can therefore
                    // report a comment change.
                    b.Property<byte?>("PassedStages")
                        .HasColumnType("tinyint")
                        .HasComment(" \r\n1- Failed\r\n   2- Finished Stages");

                    b.Property<int?>("PersonalInterviewStageCode")
                        .HasColumnType("int");

                    b.Property<int>("RecruitJobCode")
                        .HasColumnType("int");

                    b.Property<bool>("SendEmailEvalStatus")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("SubmissionDate")
                        .HasColumnType("datetime");

                    b.Property<string>("SubmissionDateHijri")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<int?>("TotalGrade")
                        .HasColumnType("int");

                    b.HasKey("ApplyForJobCode");

                    b.HasIndex("RecruitJobCode");

                    b.ToTable("Rec_ApplyForJob", (string)null);
                });

            modelBuilder.Entity("DAL.OnlineRecruitment.Entities.RecForeignerJobStage", b =>
                {
                    b.Property<int>("ForeignerJobStageCod")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ForeignerJobStageCod"));

                    b.Property<int>("ForeignerUserCode")
                        .HasColumnType("int");

                    b.Property<int>("PersonalInterviewStageCode")
                        .HasColumnType("int");

                    b.Property<int>("RecruitJobCode")
                        .HasColumnType("int");

                    b.Property<int>("StepNumber")
                        .HasColumnType("int");

                    b.Property<string>("UserCodeResponsibleInterview")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.HasKey("ForeignerJobStageCod");

                    b.HasIndex("RecruitJobCode");

                    b.ToTable("Rec_ForeignerJobStages", (string)null);
                });

            modelBuilder.Entity("DAL.OnlineRecruitment.Entities.RecJobApplyingStage", b =>
                {
                    b.Property<int>("JobApplyingStageCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("JobApplyingStageCode"));

                    b.Property<string>("CandidateOpinion")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("ForeignerUserCode")
                        .HasColumnType("int");

                    b.Property<int>("PersonalInterviewStageCode")
                        .HasColumnType("int");

                    b.Property<int>("RecruitJobCode")
                        .HasColumnType("int");

                    // The Arabic column comment is kept as text in the database.
                    b.Property<bool>("SendInvetation")
                        .HasColumnType("bit")
                        .HasComment("هل يحتاج ارسال رساله للمقابلة");

                    b.Property<bool>("SendToManger")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("(CONVERT([bit],(0)))");

                    b.Property<byte?>("TestResult")
                        .HasColumnType("tinyint");

                    b.HasKey("JobApplyingStageCode")
                        .HasName("PK_jobApplyingStages");

                    b.HasIndex("RecruitJobCode");

                    b.ToTable("Rec_JobApplyingStages", (string)null);
                });

            modelBuilder.Entity("DAL.OnlineRecruitment.Entities.RecJobCategory", b =>
                {
                    b.Property<int>("JobCategoryCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("JobCategoryCode"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<int>("AuditCreatedBy")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("Audit_CreatedBy")
                        .HasDefaultValueSql("((1))");

                    b.Property<DateTime>("AuditCreationDate")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasColumnName("Audit_CreationDate")
                        .HasDefaultValueSql("(getdate())");

                    b.Property<DateTime?>("AuditModificationDate")
                        .HasColumnType("datetime")
                        .HasColumnName("Audit_ModificationDate");

                    b.Property<int?>("AuditModifiedBy")
                        .HasColumnType("int")
                        .HasColumnName("Audit_ModifiedBy");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.HasKey("JobCategoryCode");

                    b.ToTable("Rec_JobCategory", (string)null);
                });

            modelBuilder.Entity("DAL.OnlineRecruitment.Entities.RecJobOffer", b =>
                {
                    b.Property<int>("JobOfferCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("JobOfferCode"));

                    b.Property<string>("Comment")
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.Property<int?>("CreatedBy")
                        .HasColumnType("int");

                    b.Property<DateTime?>("CreationDate")
                        .HasColumnType("datetime");

                    b.Property<string>("CreationDateHijri")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<string>("EmailContent")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("EmailSubject")
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<int>("ForeignerUserCode")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ModificationDate")
                        .HasColumnType("datetime");

                    b.Property<string>("ModificationDateHijri")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<int?>("ModifiedBy")
                        .HasColumnType("int");

                    b.Property<byte>("OfferStatus")
                        .HasColumnType("tinyint");

                    b.Property<int>("RecruitJobCode")
                        .HasColumnType("int");

                    b.Property<bool>("SendEmail")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((1))");

                    b.Property<int?>("SerialNumber")
                        .HasColumnType("int");

                    b.HasKey("JobOfferCode");

                    b.HasIndex("RecruitJobCode");

                    b.ToTable("Rec_JobOffer", (string)null);
                });

            modelBuilder.Entity("DAL.OnlineRecruitment.Entities.RecJobRole", b =>
                {
                    b.Property<int>("JobRoleCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("JobRoleCode"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<int>("AuditCreatedBy")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("Audit_CreatedBy")
                        .HasDefaultValueSql("((1))");

                    b.Property<DateTime>("AuditCreationDate")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasColumnName("Audit_CreationDate")
                        .HasDefaultValueSql("(getdate())");

                    b.Property<DateTime?>("AuditModificationDate")
                        .HasColumnType("datetime")
                        .HasColumnName("Audit_ModificationDate");

                    b.Property<int?>("AuditModifiedBy")
                        .HasColumnType("int")
                        .HasColumnName("Audit_ModifiedBy");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.HasKey("JobRoleCode");

                    b.ToTable("Rec_JobRole", (string)null);
                });

            modelBuilder.Entity("DAL.OnlineRecruitment.Entities.RecJobType", b =>
                {
                    b.Property<int>("JobTypeCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("JobTypeCode"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<int>("AuditCreatedBy")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("Audit_CreatedBy")
                        .HasDefaultValueSql("((1))");

                    b.Property<DateTime>("AuditCreationDate")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasColumnName("Audit_CreationDate")
                        .HasDefaultValueSql("(getdate())");

                    b.Property<DateTime?>("AuditModificationDate")
                        .HasColumnType("datetime")
                        .HasColumnName("Audit_ModificationDate");

                    b.Property<int?>("AuditModifiedBy")
                        .HasColumnType("int")
                        .HasColumnName("Audit_ModifiedBy");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.HasKey("JobTypeCode");

                    b.ToTable("Rec_JobType", (string)null);
                });

            // IsActive is mapped here and is among the columns CreateTable adds to
            // Rec_RecruitJob.
            modelBuilder.Entity("DAL.OnlineRecruitment.Entities.RecRecruitJob", b =>
                {
                    b.Property<int>("RecruitJobCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("RecruitJobCode"));

                    b.Property<int?>("AvailablePositions")
                        .HasColumnType("int");

                    b.Property<byte>("ConstantJobLocation")
                        .HasColumnType("tinyint");

                    b.Property<byte>("ContractCode")
                        .HasColumnType("tinyint");

                    b.Property<int?>("CreatedBy")
                        .HasColumnType("int");

                    b.Property<DateTime?>("CreationDate")
                        .HasColumnType("datetime");

                    b.Property<string>("CreationDateHijri")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<string>("FilePath")
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.Property<int>("FromExperience")
                        .HasColumnType("int");

                    b.Property<byte>("GenderCode")
                        .HasColumnType("tinyint");

                    b.Property<byte?>("GeneralTypeCode")
                        .HasColumnType("tinyint");

                    b.Property<bool>("IgnoreEducationStatus")
                        .HasColumnType("bit");

                    b.Property<byte>("InternalJob")
                        .HasColumnType("tinyint");

                    b.Property<bool>("IsActive")
                        .HasColumnType("bit");

                    b.Property<int>("JobCategoryCode")
                        .HasColumnType("int");

                    b.Property<string>("JobDescription")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("JobDescriptionEn")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("JobRoleCode")
                        .HasColumnType("int");

                    // The type string "decimal(9, 0)" contains a space, while CreateTable uses
                    // "decimal(9,0)". Both mean up to 9 integer digits with no fraction, for
                    // example 123456789.
                    b.Property<decimal?>("JobSalaryFrom")
                        .HasColumnType("decimal(9, 0)");

                    b.Property<decimal?>("JobSalaryTo")
                        .HasColumnType("decimal(9, 0)");

                    b.Property<int?>("JobTypeCode")
                        .HasColumnType("int");

                    b.Property<DateTime?>("LastApplayDate")
                        .HasColumnType("datetime");

                    b.Property<int?>("MaxWorkingHours")
                        .HasColumnType("int");

                    b.Property<int?>("MinWorkingHours")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ModificationDate")
                        .HasColumnType("datetime");

                    b.Property<string>("ModificationDateHijri")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<int?>("ModifiedBy")
                        .HasColumnType("int");

                    b.Property<bool?>("Negotiable")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<int?>("NewEmployeesRequestCode")
                        .HasColumnType("int");

                    b.Property<bool>("OnlineStatus")
                        .HasColumnType("bit");

                    b.Property<string>("PositionCode")
                        .IsRequired()
                        .HasMaxLength(30)
                        .HasColumnType("nvarchar(30)");

                    b.Property<bool>("ShowConditionJob")
                        .HasColumnType("bit");

                    b.Property<int>("Status")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasDefaultValueSql("((1))");

                    b.Property<int?>("ToExperience")
                        .HasColumnType("int");

                    b.Property<string>("UserCodeResponsibleEvaluation")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<int>("WorkSiteCode")
                        .HasColumnType("int");

                    b.HasKey("RecruitJobCode");

                    b.ToTable("Rec_RecruitJob", (string)null);
                });

            modelBuilder.Entity("DAL.OnlineRecruitment.Entities.RecRecruitJobAnswer", b =>
                {
                    b.Property<int>("RecruitJobAnswerCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("RecruitJobAnswerCode"));

                    b.Property<int?>("AnswerGrade")
                        .HasColumnType("int");

                    b.Property<int>("ForeignerUserCode")
                        .HasColumnType("int");

                    b.Property<bool?>("IsTrue")
                        .HasColumnType("bit");

                    b.Property<string>("QuestionAnswer")
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.Property<int>("QuestionTemplateCode")
                        .HasColumnType("int");

                    b.Property<int>("RecruitJobCode")
                        .HasColumnType("int");

                    b.HasKey("RecruitJobAnswerCode")
                        .HasName("PK_RecruitJobAnswerCode");

                    b.HasIndex("RecruitJobCode");

                    b.ToTable("Rec_RecruitJobAnswer", (string)null);
                });

            modelBuilder.Entity("DAL.OnlineRecruitment.Entities.RecRecruitJobCountry", b =>
                {
                    b.Property<int>("RecruitJobCountryCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("RecruitJobCountryCode"));

                    b.Property<int>("CountryCode")
                        .HasColumnType("int");

                    b.Property<int>("RecruitJobCode")
                        .HasColumnType("int");

                    b.HasKey("RecruitJobCountryCode");

                    b.HasIndex("RecruitJobCode");

                    b.ToTable("Rec_RecruitJobCountry", (string)null);
                });

            modelBuilder.Entity("DAL.OnlineRecruitment.Entities.RecRecruitJobEducation", b =>
                {
                    b.Property<int>("RecruitJobEducationCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("RecruitJobEducationCode"));

                    b.Property<int>("EducationStatusCode")
                        .HasColumnType("int");

                    b.Property<int>("RecruitJobCode")
                        .HasColumnType("int");

                    b.HasKey("RecruitJobEducationCode");

                    b.HasIndex("RecruitJobCode");

                    b.ToTable("Rec_RecruitJobEducations", (string)null);
                });

            modelBuilder.Entity("DAL.OnlineRecruitment.Entities.RecRecruitJobNationality", b =>
                {
                    b.Property<int>("RecruitJobNationalityCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("RecruitJobNationalityCode"));

                    b.Property<byte>("NationalityCode")
                        .HasColumnType("tinyint");

                    b.Property<int>("RecruitJobCode")
                        .HasColumnType("int");

                    b.HasKey("RecruitJobNationalityCode");

                    b.HasIndex("RecruitJobCode");

                    b.ToTable("Rec_RecruitJobNationalities", (string)null);
                });

            modelBuilder.Entity("DAL.OnlineRecruitment.Entities.RecRecruitJobOfferParameter", b =>
                {
                    b.Property<int>("RecruitJobOfferParameterCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("RecruitJobOfferParameterCode"));

                    b.Property<int>("JobOfferParameterCode")
                        .HasColumnType("int");

                    b.Property<int>("RecruitJobCode")
                        .HasColumnType("int");

                    b.Property<int>("StepNumber")
                        .HasColumnType("int");

                    b.HasKey("RecruitJobOfferParameterCode");

                    b.HasIndex("RecruitJobCode");

                    b.ToTable("Rec_RecruitJobOfferParameter", (string)null);
                });

            modelBuilder.Entity("DAL.OnlineRecruitment.Entities.RecRecruitJobOnlineColumn", b =>
                {
                    b.Property<int>("RecruitJobOnlineColumnCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("RecruitJobOnlineColumnCode"));

                    b.Property<bool>("IsOnline")
                        .HasColumnType("bit");

                    b.Property<int>("RecruitColumnCode")
                        .HasColumnType("int");

                    b.Property<int>("RecruitJobCode")
                        .HasColumnType("int");

                    b.HasKey("RecruitJobOnlineColumnCode");

                    b.HasIndex("RecruitJobCode");

                    b.ToTable("Rec_RecruitJobOnlineColumn", (string)null);
                });

            modelBuilder.Entity("DAL.OnlineRecruitment.Entities.RecRecruitJobQuestion", b =>
                {
                    b.Property<int>("RecruitJobQuestionCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("RecruitJobQuestionCode"));

                    b.Property<bool>("IsAnswerChanged")
                        .HasColumnType("bit");

                    b.Property<bool>("IsMandatoryQuestion")
                        .HasColumnType("bit");

                    b.Property<int?>("QuestionGrade")
                        .HasColumnType("int");

                    b.Property<int?>("QuestionKind")
                        .HasColumnType("int");

                    b.Property<int>("QuestionTemplateCode")
                        .HasColumnType("int");

                    b.Property<int>("RecruitJobCode")
                        .HasColumnType("int");

                    b.HasKey("RecruitJobQuestionCode");

                    b.HasIndex("RecruitJobCode");

                    b.ToTable("Rec_RecruitJobQuestion", (string)null);
                });

            modelBuilder.Entity("DAL.OnlineRecruitment.Entities.RecRecruitJobStage", b =>
                {
                    b.Property<int>("RecruitJobStageCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("RecruitJobStageCode"));

                    b.Property<int>("PersonalInterviewStageCode")
                        .HasColumnType("int");

                    b.Property<int>("RecruitJobCode")
                        .HasColumnType("int");

                    b.Property<int>("StepNumber")
                        .HasColumnType("int");

                    b.Property<string>("UserCodeResponsibleInterview")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.HasKey("RecruitJobStageCode")
                        .HasName("PK_RecruitJobStages");

                    b.HasIndex("RecruitJobCode");

                    b.ToTable("Rec_RecruitJobStages", (string)null);
                });

            modelBuilder.Entity("DAL.OnlineRecruitment.Entities.RecWorkSite", b =>
                {
                    b.Property<int>("WorkSiteCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("WorkSiteCode"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<int>("AuditCreatedBy")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("Audit_CreatedBy")
                        .HasDefaultValueSql("((1))");

                    b.Property<DateTime>("AuditCreationDate")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasColumnName("Audit_CreationDate")
                        .HasDefaultValueSql("(getdate())");

                    b.Property<DateTime?>("AuditModificationDate")
                        .HasColumnType("datetime")
                        .HasColumnName("Audit_ModificationDate");

                    b.Property<int?>("AuditModifiedBy")
                        .HasColumnType("int")
                        .HasColumnName("Audit_ModifiedBy");

                    b.Property<int>("CityCode")
                        .HasColumnType("int");

                    b.Property<int>("CountryCode")
                        .HasColumnType("int");

                    b.Property<byte>("LocationCode")
                        .HasColumnType("tinyint");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<string>("PostalCode")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    b.Property<string>("WorkSiteAddress")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    // The key keeps the legacy name PK_Rec_LocationExtend, matching CreateTable.
                    b.HasKey("WorkSiteCode")
                        .HasName("PK_Rec_LocationExtend");

                    b.ToTable("Rec_WorkSite", (string)null);
                });

            modelBuilder.Entity("DAL.OnlineRecruitment.Entities.TermsAndCondition", b =>
                {
                    b.Property<int>("TermsAndConditionsId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("TermsAndConditionsId"));

                    b.Property<string>("Arabic_TermsAndConditions")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Attachment")
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.Property<bool>("Closed")
                        .HasColumnType("bit");

                    b.Property<int>("CreatedBy")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreationDate")
                        .HasColumnType("datetime");

                    b.Property<bool>("IsRecruitment")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("ModificationDate")
                        .HasColumnType("datetime");

                    b.Property<int?>("ModifiedBy")
                        .HasColumnType("int");

                    b.Property<string>("Subject")
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<string>("TermsAndConditions")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("TermsAndConditionsId")
                        .HasName("PK_TermAndCondition");

                    // TermsAndConditions is not excluded, so a future migration could try to
                    // create or alter it. No table-level options are set here.
                    b.ToTable("TermsAndConditions");
                });

            modelBuilder.Entity("DAL.OnlineRecruitment.Entities.UsersTermsAndCondition", b =>
                {
                    b.Property<int>("UserTermsAndConditionCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("UserTermsAndConditionCode"));

                    b.Property<string>("FromEmeil")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<DateTime>("SendDate")
                        .HasColumnType("datetime");

                    b.Property<int>("TermsAndConditionId")
                        .HasColumnType("int");

                    b.Property<string>("ToEmeil")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<int>("UserCode")
                        .HasColumnType("int");

                    b.HasKey("UserTermsAndConditionCode");

                    b.HasIndex("TermsAndConditionId");

                    // UsersTermsAndConditions is also not excluded from migrations.
                    b.ToTable("UsersTermsAndConditions");
                });

            modelBuilder.Entity("SharedKernel.Global.Entities.AppModule", b =>
                {
                    b.Property<int>("AppModuleCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("AppModuleCode"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<bool>("IsLicensed")
                        .HasColumnType("bit");

                    b.Property<string>("LicenseNumber")
                        .HasMaxLength(1000)
                        .HasColumnType("nvarchar(1000)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.HasKey("AppModuleCode");

                    b.ToTable("AppModule", (string)null, t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("SharedKernel.Global.Entities.ConfigParameter", b =>
                {
                    // A string key without a max length is mapped to nvarchar(450), which is
                    // within SQL Server's index key size limit.
                    b.Property<string>("ConfigKey")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Arabic_Name")
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<int>("ConfigCategoryCode")
                        .HasColumnType("int");

                    b.Property<byte>("ConfigType")
                        .HasColumnType("tinyint");

                    b.Property<string>("ConfigValue")
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<bool>("IsVisible")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("ModificationDate")
                        .HasColumnType("datetime2");

                    b.Property<int?>("ModifiedBy")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<int>("OrderNo")
                        .HasColumnType("int");

                    b.Property<int?>("RequestTypeId")
                        .HasColumnType("int");

                    b.HasKey("ConfigKey");

                    b.ToTable("ConfigParameter", (string)null, t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("SharedKernel.Global.Entities.Department", b =>
                {
                    b.Property<string>("DepartmentCode")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    b.Property<string>("Arabic_Name")
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<bool?>("Closed")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<string>("DivisionCode")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    b.Property<int?>("ManagerCode")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<string>("TempSort")
                        .HasMaxLength(2)
                        .HasColumnType("nvarchar(2)");

                    b.HasKey("DepartmentCode");

                    b.HasIndex("DivisionCode");

                    b.ToTable("Departments", (string)null, t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("SharedKernel.Global.Entities.Division", b =>
                {
                    b.Property<string>("DivisionCode")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    b.Property<string>("Arabic_Name")
                        .HasMaxLength(60)
                        .HasColumnType("nvarchar(60)");

                    b.Property<int?>("ChiefAccountantCode")
                        .HasColumnType("int");

                    b.Property<bool?>("Closed")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<int?>("DirectorOfHumanResourcesCode")
                        .HasColumnType("int");

                    b.Property<int?>("FinancialControlerCode")
                        .HasColumnType("int");

                    b.Property<int?>("GeneralManagerCode")
                        .HasColumnType("int");

                    b.Property<int?>("GovernmentRelationsOfficer")
                        .HasColumnType("int");

                    b.Property<int?>("HRManagerCode")
                        .HasColumnType("int");

                    b.Property<int?>("ManagerCode")
                        .HasColumnType("int");

                    b.Property<int?>("MandatoryLocation")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasMaxLength(60)
                        .HasColumnType("nvarchar(60)");

                    b.Property<int?>("PersonalManagerCode")
                        .HasColumnType("int");

                    b.HasKey("DivisionCode");

                    b.ToTable("Divisions", (string)null, t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("SharedKernel.Global.Entities.Employee", b =>
                {
                    b.Property<int>("EmployeeCode")
                        .HasColumnType("int");

                    b.Property<string>("AccountCode")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(15)
                        .HasColumnType("nvarchar(15)")
                        .HasDefaultValueSql("((0))");

                    b.Property<string>("AccountHours")
                        .HasMaxLength(15)
                        .HasColumnType("nvarchar(15)");

                    b.Property<byte?>("Active")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint")
                        .HasDefaultValueSql("((1))");

                    b.Property<string>("ArabicFullAddress")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<string>("Arabic_Name")
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.Property<string>("Area")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<double?>("AutoGrossUpTo")
                        .HasColumnType("float");

                    b.Property<string>("BankAccountNumber")
                        .HasMaxLength(40)
                        .HasColumnType("nvarchar(40)");

                    b.Property<byte?>("BankCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint")
                        .HasDefaultValueSql("((0))");

                    b.Property<double?>("BasicSalary")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("float")
                        .HasDefaultValueSql("((0))");

                    b.Property<int?>("BirthCityCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasDefaultValueSql("((0))");

                    b.Property<DateTime?>("BirthDate")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("(((1)/(1))/(1970))");

                    b.Property<string>("BirthDateHijri")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<string>("BirthDestination")
                        .HasMaxLength(30)
                        .HasColumnType("nvarchar(30)");

                    b.Property<string>("BirthDestinationArabic")
                        .HasMaxLength(30)
                        .HasColumnType("nvarchar(30)");

                    b.Property<string>("Blood")
                        .HasMaxLength(2)
                        .HasColumnType("nvarchar(2)");

                    b.Property<DateTime?>("ChainDate")
                        .HasColumnType("datetime");

                    b.Property<byte?>("Children_Number")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint")
                        .HasDefaultValueSql("((0))");

                    b.Property<int?>("CityCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasDefaultValueSql("((0))");

                    b.Property<double?>("Cola")
                        .HasColumnType("float");

                    b.Property<bool?>("ColleagueBox")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<byte?>("ContractCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint")
                        .HasDefaultValueSql("((1))");

                    b.Property<DateTime?>("ContractDate")
                        .HasColumnType("datetime");

                    b.Property<string>("ContractDateHijri")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<DateTime?>("ContractExpireDate")
                        .HasColumnType("datetime");

                    b.Property<string>("ContractExpireDateHijri")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<string>("CostCenter")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(30)
                        .HasColumnType("nvarchar(30)")
                        .HasDefaultValueSql("((0))");

                    b.Property<double?>("CurrPercent")
                        .HasColumnType("float");

                    b.Property<byte?>("CurrencyCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint")
                        .HasDefaultValueSql("((0))");

                    b.Property<double?>("DayRate")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("float")
                        .HasDefaultValueSql("((0))");

                    b.Property<string>("DepartmentCode")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    b.Property<string>("DivisionCode")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    b.Property<string>("EMail")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<int?>("EmployeeGradeCode")
                        .HasColumnType("int");

                    b.Property<byte?>("EmployeeType")
                        .HasColumnType("tinyint");

                    b.Property<string>("EngArea")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<string>("EngFullAddress")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<string>("EngPolice_Station")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<double?>("ExSalary")
                        .HasColumnType("float");

                    b.Property<DateTime?>("ExperienceDate")
                        .HasColumnType("datetime");

                    b.Property<string>("ExperienceDateHijri")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<double?>("FixedServeCharge")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("float")
                        .HasDefaultValueSql("((0))");

                    b.Property<byte?>("GeneralTypeCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint")
                        .HasDefaultValueSql("((1))");

                    b.Property<byte?>("GrossUpCode")
                        .HasColumnType("tinyint");

                    b.Property<byte?>("GuestCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint")
                        .HasDefaultValueSql("((0))");

                    b.Property<int?>("HRStatusCode")
                        .HasColumnType("int");

                    b.Property<bool?>("Hidden")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<bool?>("Hirable")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<DateTime?>("HiringDate")
                        .HasColumnType("datetime");

                    b.Property<string>("HiringDateHijri")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<byte?>("IDTypeCode")
                        .HasColumnType("tinyint");

                    b.Property<string>("IDpolice_station")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<int?>("IdCityCode")
                        .HasColumnType("int");

                    b.Property<DateTime?>("IdExpireDate")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("IdIssueDate")
                        .HasColumnType("datetime");

                    b.Property<string>("IdIssueFrom")
                        .HasMaxLength(30)
                        .HasColumnType("nvarchar(30)");

                    b.Property<string>("IdIssueFromArabic")
                        .HasMaxLength(30)
                        .HasColumnType("nvarchar(30)");

                    b.Property<string>("IdNumber")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    b.Property<byte?>("InsuranceCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint")
                        .HasDefaultValueSql("((0))");

                    b.Property<double?>("InsuranceNumber")
                        .HasColumnType("float");

                    b.Property<string>("InsureDateHijri")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    // This default is a CLR value (false) rather than SQL, unlike the other
                    // defaults on this entity.
                    b.Property<bool>("IsInternalTrainer")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(false);

                    b.Property<bool?>("KeepHimActiveForOneMonth")
                        .HasColumnType("bit");

                    b.Property<double?>("LastMyoffsetBoll")
                        .HasColumnType("float");

                    b.Property<DateTime?>("LastWage")
                        .HasColumnType("datetime");

                    b.Property<string>("LastWageHijri")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<byte?>("LevelCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint")
                        .HasDefaultValueSql("((0))");

                    b.Property<double?>("Liveinsurance")
                        .HasColumnType("float");

                    b.Property<byte?>("LocationCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint")
                        .HasDefaultValueSql("((1))");

                    b.Property<double?>("LokerNumber")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("float")
                        .HasDefaultValueSql("((0))");

                    b.Property<byte?>("MaritalCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint")
                        .HasDefaultValueSql("((1))");

                    b.Property<string>("MedicalId")
                        .HasMaxLength(15)
                        .HasColumnType("nvarchar(15)");

                    b.Property<double?>("Minimum12")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("float")
                        .HasDefaultValueSql("((0))");

                    b.Property<string>("Mobile")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<string>("MotherName")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<string>("Name")
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.Property<byte?>("NationalityCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint")
                        .HasDefaultValueSql("((1))");

                    b.Property<bool?>("New")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<DateTime?>("NextWageReviewDate")
                        .HasColumnType("datetime");

                    b.Property<bool?>("NoGrossForTaxes")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<bool?>("NoGrossForinsurance")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<bool?>("NoTaxAbsolution")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<bool?>("NoTaxes")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<bool?>("NotApplicableToHolidayAllowance")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<bool?>("NotApplicableToTransportationAllowance")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<string>("OldFullAddress")
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    b.Property<double?>("OldSalary")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("float")
                        .HasDefaultValueSql("((0))");

                    b.Property<string>("Org4Code")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Org5Code")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Org6Code")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Org7Code")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Org8Code")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Org9Code")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("OrganizationStructureCode")
                        .HasColumnType("int");

                    b.Property<double?>("Otherallowance")
                        .HasColumnType("float");

                    b.Property<bool?>("OutofattendanceMachine")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<int?>("PayStatusCode")
                        .HasColumnType("int");

                    b.Property<int?>("PensionCode")
                        .HasColumnType("int");

                    b.Property<string>("Police_Station")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<string>("PositionCode")
                        .HasMaxLength(3)
                        .HasColumnType("nvarchar(3)");

                    b.Property<DateTime?>("PostingRecordDate")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("ProbationDate")
                        .HasColumnType("datetime");

                    b.Property<string>("ProbationDateHijri")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<int?>("ProjectCode")
                        .HasColumnType("int");

                    b.Property<byte?>("ReligionCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint")
                        .HasDefaultValueSql("((1))");

                    b.Property<byte?>("ResignationCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint")
                        .HasDefaultValueSql("((0))");

                    b.Property<string>("ResignationComment")
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    b.Property<DateTime?>("ResignationDate")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("(((12)/(12))/(2112))");

                    b.Property<string>("ResignationDateHijri")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<DateTime?>("ResignationPostingDate")
                        .HasColumnType("datetime");

                    b.Property<string>("ResignationPostingDateHijri")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<byte?>("RestaurantCode")
                        .HasColumnType("tinyint");

                    b.Property<bool?>("RetestMedical")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<string>("RoomNumber")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<string>("SectionCode")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    b.Property<byte?>("Security")
                        .HasColumnType("tinyint");

                    b.Property<double?>("ServiceFixedFactor")
                        .HasColumnType("float");

                    b.Property<bool?>("Sex")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<double?>("SickOld")
                        .HasColumnType("float");

                    b.Property<string>("SpecialID")
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    b.Property<bool?>("StopPayment")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<bool?>("StopPaymentThisMonthOnly")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<bool?>("StopSalary")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<string>("StopSalaryReason")
                        .HasMaxLength(30)
                        .HasColumnType("nvarchar(30)");

                    b.Property<bool?>("StopServiceCharge")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<bool?>("TaskForce")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<int?>("TaxTypeCode")
                        .HasColumnType("int");

                    b.Property<bool?>("TaxsForNotResident")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<string>("Telephone")
                        .HasMaxLength(30)
                        .HasColumnType("nvarchar(30)");

                    b.Property<double?>("TempValue")
                        .HasColumnType("float");

                    b.Property<int?>("TimeRuleCode")
                        .HasColumnType("int");

                    b.Property<double?>("TotalSalary")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("float")
                        .HasDefaultValueSql("((0))");

                    b.Property<bool?>("Transfer")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<byte?>("VacationCalcCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint")
                        .HasDefaultValueSql("((0))");

                    b.Property<double?>("WorkHoures")
                        .HasColumnType("float");

                    b.HasKey("EmployeeCode");

                    b.HasIndex("LocationCode");

                    b.HasIndex("SectionCode");

                    b.ToTable("Employees", (string)null, t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("SharedKernel.Global.Entities.EmployeesExtend", b =>
                {
                    b.Property<int>("EmployeeExtendCode")
                        .HasColumnType("int");

                    b.Property<int?>("AcceptResignationDate")
                        .HasColumnType("int");

                    b.Property<double?>("AccruedAirTicketsPerMonth")
                        .HasColumnType("float");

                    b.Property<double?>("AccruedBonus")
                        .HasColumnType("float");

                    b.Property<double?>("AirTicketCount")
                        .HasColumnType("float");

                    b.Property<bool?>("AllowManualWorkingAndExtraHours")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<string>("Arabic_Name1")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    b.Property<string>("Arabic_Name2")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    b.Property<string>("Arabic_Name3")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    b.Property<string>("Arabic_Name4")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    b.Property<string>("BankAcc2")
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<int?>("BankAccountTypeCode")
                        .HasColumnType("int");

                    b.Property<string>("CardNumber")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("ChainDateHijri")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<string>("Comment")
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    b.Property<int?>("CompanyPercent")
                        .HasColumnType("int");

                    b.Property<int?>("CompanyPercent2")
                        .HasColumnType("int");

                    b.Property<bool?>("CostAllocationByDays")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<string>("DefaultShiftCode")
                        .HasMaxLength(2)
                        .HasColumnType("nvarchar(2)");

                    b.Property<string>("EMail2")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<DateTime?>("EmployeeAddDate")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("EntryDate")
                        .HasColumnType("datetime");

                    b.Property<string>("EntryDateHijri")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<string>("EntryNumber")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("EntryPort")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<DateTime?>("ExpireBankCard")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("ExpireDate")
                        .HasColumnType("datetime");

                    b.Property<string>("ExpireDateHijri")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<string>("ExtensionNumber")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    b.Property<bool?>("FireTeam")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("HafthaExpireDate")
                        .HasColumnType("datetime");

                    b.Property<string>("HafthaExpireDateHijri")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<DateTime?>("HafthaIssueDate")
                        .HasColumnType("datetime");

                    b.Property<string>("HafthaIssueDateHijri")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<double?>("HafthaNumber")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("float")
                        .HasDefaultValueSql("((0))");

                    b.Property<string>("HafthaSource")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<string>("HandicappedDescription")
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    b.Property<string>("HandicappedNumber")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<string>("HealthInsuranceTypeCode")
                        .HasMaxLength(3)
                        .HasColumnType("nvarchar(3)");

                    b.Property<bool?>("HoldAsCash")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<double?>("HousingAmount")
                        .HasColumnType("float");

                    b.Property<string>("HousingBuilding")
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.Property<DateTime?>("HousingDate")
                        .HasColumnType("datetime");

                    b.Property<string>("HousingDateHijri")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<string>("HousingRoom")
                        .HasMaxLength(6)
                        .HasColumnType("nvarchar(6)");

                    b.Property<string>("IdExpireDateHijri")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<string>("IdIssueDateHijri")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<DateTime?>("IssueDate")
                        .HasColumnType("datetime");

                    b.Property<string>("IssueDateHijri")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<string>("IssuePlace")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("LaborOfficeCard")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<DateTime?>("LastIncreaseDate")
                        .HasColumnType("datetime");

                    b.Property<double?>("LastIncreaseOldBasicSalary")
                        .HasColumnType("float");

                    b.Property<double?>("LastIncreaseOldTotalSalary")
                        .HasColumnType("float");

                    b.Property<string>("LastOldPosition")
                        .HasMaxLength(3)
                        .HasColumnType("nvarchar(3)");

                    b.Property<DateTime?>("LastStartDate")
                        .HasColumnType("datetime");

                    b.Property<string>("LastStartDateHijri")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<string>("LearnerID")
                        .HasMaxLength(6)
                        .HasColumnType("nvarchar(6)");

                    b.Property<int?>("LifeInsurance1")
                        .HasColumnType("int");

                    b.Property<int?>("LifeInsurance2")
                        .HasColumnType("int");

                    b.Property<int?>("ManagerCode")
                        .HasColumnType("int");

                    b.Property<int?>("ManagerCode2")
                        .HasColumnType("int");

                    b.Property<string>("Name1")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    b.Property<string>("Name2")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    b.Property<string>("Name3")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    b.Property<string>("Name4")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    b.Property<string>("NextWageReviewDateHijri")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<bool?>("NotApplicableToMinimumIncome")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<bool?>("NotApplicableToTerminalAward")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<bool?>("NotSubjectToChangeTheLackOfTimeToabsence")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<int?>("NumberInTimeMachine")
                        .HasColumnType("int");

                    b.Property<int?>("OleExtraCode")
                        .HasColumnType("int");

                    b.Property<bool?>("OutOfAttendanceSystem")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<bool?>("OutOfHeadCount")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<bool?>("OutofBusSystem")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<string>("POBox")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<DateTime?>("PassportExpireDate")
                        .HasColumnType("datetime");

                    b.Property<string>("PassportExpireDateHijri")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<DateTime?>("PassportIssueDate")
                        .HasColumnType("datetime");

                    b.Property<string>("PassportIssueDateHijri")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<string>("PassportNumber")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<string>("PassportPlace")
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    b.Property<int?>("PassportPlaceCode")
                        .HasColumnType("int");

                    b.Property<string>("PassportSource")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<string>("PassportSourceArabic")
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<string>("PostalCode")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<double?>("PreviousFlexibleMinutes")
                        .HasColumnType("float");

                    b.Property<bool?>("ProbationAlarm1")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<bool?>("ProbationAlarm2")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<bool?>("ProbationAlarm3")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<DateTime?>("ReCheckDate")
                        .HasColumnType("datetime");

                    b.Property<int?>("ResidenceCode")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ResidenceExpireDate")
                        .HasColumnType("datetime");

                    b.Property<string>("ResidenceExpireDateHijri")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<DateTime?>("ResidenceIssueDate")
                        .HasColumnType("datetime");

                    b.Property<string>("ResidenceIssueDateHijri")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<string>("ResidenceJob")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<string>("ResidenceNumber")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<string>("ResidenceSource")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<int?>("ResponsibleCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasDefaultValueSql("((0))");

                    b.Property<string>("ResponsibleName")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<int?>("SalaryPayWayCode")
                        .HasColumnType("int");

                    b.Property<string>("SalaryWords")
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    b.Property<string>("SalaryWordsArabic")
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    b.Property<string>("SalaryWordsArabicBasicOnly")
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    b.Property<string>("SalaryWordsBasicOnly")
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    b.Property<string>("SpecialBankData")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<double?>("SpecialLateMinutes")
                        .HasColumnType("float");

                    b.Property<double?>("SpecifiedTransportationAmount")
                        .HasColumnType("float");

                    b.Property<int?>("SponsorCode")
                        .HasColumnType("int");

                    b.Property<double?>("StandardNet")
                        .HasColumnType("float");

                    b.Property<double?>("StandardNetWithAllowances")
                        .HasColumnType("float");

                    b.Property<double?>("StandardTaxes")
                        .HasColumnType("float");

                    b.Property<DateTime?>("StartDateOfIndemnity")
                        .HasColumnType("datetime");

                    b.Property<string>("StartDateOfIndemnityHijri")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<bool?>("TempBit")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<int?>("TimeMachinesGroupCode")
                        .HasColumnType("int");

                    b.Property<int?>("TimeRecordTypeCode")
                        .HasColumnType("int");

                    b.Property<int?>("TimeScheduleTypeCode")
                        .HasColumnType("int");

                    b.Property<DateTime?>("TimeStartDate")
                        .HasColumnType("datetime");

                    b.Property<short?>("TrainingCategoryCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("smallint")
                        .HasDefaultValueSql("((0))");

                    b.Property<string>("UserID")
                        .HasMaxLength(6)
                        .HasColumnType("nvarchar(6)");

                    b.Property<string>("VisaNumber")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.HasKey("EmployeeExtendCode");

                    b.ToTable("EmployeesExtend", (string)null, t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("SharedKernel.Global.Entities.HRStatus", b =>
                {
                    b.Property<int>("HRStatusCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("HRStatusCode"));

                    b.Property<string>("Arabic_Name")
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<byte?>("HRActive")
                        .HasColumnType("tinyint");

                    b.Property<bool>("IsTerminated")
                        .HasColumnType("bit");

                    b.Property<string>("Name")
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<bool?>("OutOfAttendanceMachine")
                        .HasColumnType("bit");

                    b.Property<bool?>("OutOfAttendanceSystem")
                        .HasColumnType("bit");

                    b.Property<bool?>("OutOfCount")
                        .HasColumnType("bit");

                    b.Property<int?>("PayStatusCode")
                        .HasColumnType("int");

                    b.Property<int?>("StatusProcedureCode")
                        .HasColumnType("int");

                    b.Property<bool?>("TerminatedProcedure")
                        .HasColumnType("bit");

                    b.HasKey("HRStatusCode");

                    b.ToTable("HRStatus", (string)null, t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("SharedKernel.Global.Entities.Level", b =>
                {
                    b.Property<byte>("LevelCode")
                        .HasColumnType("tinyint");

                    b.Property<string>("Acc")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<string>("Arabic_Name")
                        .HasMaxLength(30)
                        .HasColumnType("nvarchar(30)");

                    b.Property<int?>("CentralCode")
                        .HasColumnType("int");

                    b.Property<bool?>("Closed")
                        .HasColumnType("bit");

                    b.Property<byte?>("FollowGm")
                        .HasColumnType("tinyint");

                    b.Property<bool?>("HideinAttendant")
                        .HasColumnType("bit");

                    b.Property<string>("JvClass")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    b.Property<bool?>("LevelNotApplicableToTransportationAllowance")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("MDT")
                        .HasColumnType("datetime2");

                    b.Property<bool?>("Manager")
                        .HasColumnType("bit");

                    b.Property<string>("Name")
                        .HasMaxLength(30)
                        .HasColumnType("nvarchar(30)");

                    b.Property<byte?>("NoSick")
                        .HasColumnType("tinyint");

                    b.Property<bool?>("NotApplicableToCalculateExtraHours")
                        .HasColumnType("bit");

                    b.Property<bool?>("NotApplicableToHolidayAllowanceInLevel")
                        .HasColumnType("bit");

                    b.Property<bool?>("OutOfJvHours")
                        .HasColumnType("bit");

                    b.Property<bool?>("OutofattendanceMachine")
                        .HasColumnType("bit");

                    b.HasKey("LevelCode");

                    b.ToTable("Levels", (string)null, t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("SharedKernel.Global.Entities.Location", b =>
                {
                    b.Property<byte>("LocationCode")
                        .HasColumnType("tinyint");

                    b.Property<string>("ArabicCompanyAddress")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("ArabicCompanyArea")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<string>("Arabic_Name")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)")
                        .HasColumnName("Arabic_Name");

                    b.Property<string>("Area")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("AsBe")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("BuildingNumber")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<string>("City")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<bool?>("Closed")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<string>("CompanyArabicName")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<string>("CompanyName")
                        .HasMaxLength(60)
                        .HasColumnType("nvarchar(60)");

                    b.Property<string>("Confess")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("GMArabicName")
                        .HasMaxLength(60)
                        .HasColumnType("nvarchar(60)")
                        .HasColumnName("GMArabicName");

                    b.Property<string>("GMEnglishName")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)")
                        .HasColumnName("GMEnglishName");

                    b.Property<string>("HrManager")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("Insurnumber")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<bool?>("IsMain")
                        .HasColumnType("bit");

                    b.Property<string>("LocationLogo")
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<string>("LowStatus")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<byte?>("MainLink")
                        .HasColumnType("tinyint");

                    b.Property<int?>("ManagerCode")
                        .HasColumnType("int");

                    b.Property<DateTime?>("MyDate")
                        .HasColumnType("datetime");

                    b.Property<string>("Name")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<string>("Office")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("Section")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("StreetName")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("Telephone")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<string>("Village")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.HasKey("LocationCode");

                    b.ToTable("Location", (string)null, t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("SharedKernel.Global.Entities.Position", b =>
                {
                    b.Property<string>("PositionCode")
                        .HasMaxLength(30)
                        .HasColumnType("nvarchar(30)");

                    b.Property<short?>("Actual")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("smallint")
                        .HasDefaultValueSql("((0))");

                    b.Property<double?>("ActualForeigner")
                        .HasColumnType("float");

                    b.Property<double?>("ActualLocal")
                        .HasColumnType("float");

                    b.Property<string>("Arabic_Name")
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<double?>("AutomaticRaiseAmount")
                        .HasColumnType("float");

                    b.Property<double?>("AutomaticRaiseTotalLessThan")
                        .HasColumnType("float");

                    b.Property<double?>("AverageSalary")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("float")
                        .HasDefaultValueSql("((0))");

                    b.Property<short?>("Budget")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("smallint")
                        .HasDefaultValueSql("((0))");

                    b.Property<double?>("BudgetForeigner")
                        .HasColumnType("float");

                    b.Property<double?>("BudgetLocal")
                        .HasColumnType("float");

                    b.Property<bool?>("CertificateOfMeasuringtheLevelOfSkillRequired")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<bool?>("Closed")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<bool?>("DrivingLicenceRequired")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<int?>("EnglishLanguageGradeCode")
                        .HasColumnType("int");

                    b.Property<int?>("Extra")
                        .HasColumnType("int");

                    b.Property<short?>("GradeCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("smallint")
                        .HasDefaultValueSql("((0))");

                    b.Property<byte?>("GuestCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint")
                        .HasDefaultValueSql("((0))");

                    b.Property<bool?>("HealthCertificate")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<bool?>("HiddenInChart")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<bool?>("HideEmployees")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<bool?>("InFirstSlide")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<bool?>("IsDifferent")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<bool?>("IsFirstPosition")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<int?>("JobCategoryCode")
                        .HasColumnType("int");

                    b.Property<byte?>("LevelCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint")
                        .HasDefaultValueSql("((0))");

                    b.Property<bool?>("MarineCertificateRequired")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<double?>("MaximumSalary")
                        .HasColumnType("float");

                    b.Property<double?>("MinimumSalary")
                        .HasColumnType("float");

                    b.Property<string>("Name")
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<string>("PerformanceFormType")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<bool?>("RescueCertificateRequired")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<int?>("Shape")
                        .HasColumnType("int");

                    b.Property<int?>("ShowEmployeeMax")
                        .HasColumnType("int");

                    b.Property<bool?>("SubPosition")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<string>("UpperPosition")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    b.Property<string>("WDName")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.HasKey("PositionCode");

                    b.ToTable("Positions", (string)null, t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("SharedKernel.Global.Entities.Section", b =>
                {
                    b.Property<string>("SectionCode")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    b.Property<int?>("Actual")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasDefaultValueSql("((0))");

                    b.Property<double?>("ActualForeigner")
                        .HasColumnType("float");

                    b.Property<double?>("ActualLocal")
                        .HasColumnType("float");

                    b.Property<int?>("ActualManager")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasDefaultValueSql("((0))");

                    b.Property<int?>("ActualNormal")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasDefaultValueSql("((0))");

                    b.Property<bool?>("AllowedCreditHours")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<string>("Arabic_Name")
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<int?>("Budget")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasDefaultValueSql("((0))");

                    b.Property<double?>("BudgetForeigner")
                        .HasColumnType("float");

                    b.Property<double?>("BudgetLocal")
                        .HasColumnType("float");

                    b.Property<int?>("BudgetManager")
                        .HasColumnType("int");

                    b.Property<int?>("BudgetNormal")
                        .HasColumnType("int");

                    b.Property<int?>("Cagual_Actual")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasDefaultValueSql("((0))");

                    b.Property<bool?>("Closed")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<string>("CostCenter")
                        .HasMaxLength(30)
                        .HasColumnType("nvarchar(30)");

                    b.Property<string>("DepartmentCode")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    b.Property<int?>("FPCode")
                        .HasColumnType("int");

                    b.Property<DateTime?>("LastTimeCheckDate")
                        .HasColumnType("datetime");

                    b.Property<int?>("ManagerCode")
                        .HasColumnType("int");

                    b.Property<int?>("ManagerCode2")
                        .HasColumnType("int");

                    b.Property<int?>("MandatoryLocation")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<int?>("OccupancyTypeCode")
                        .HasColumnType("int");

                    b.Property<string>("TempSort")
                        .HasMaxLength(2)
                        .HasColumnType("nvarchar(2)");

                    b.Property<string>("WDName")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.HasKey("SectionCode");

                    b.HasIndex("DepartmentCode");

                    b.ToTable("Sections", (string)null, t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("SharedKernel.Global.Entities.SecurityUser", b =>
                {
                    b.Property<int>("SecurityUserCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("SecurityUserCode"));

                    b.Property<string>("Arabic_Name")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("DefaultMenuCode")
                        .HasColumnType("int");

                    b.Property<string>("Email")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("EmployeeCode")
                        .HasColumnType("int");

                    b.Property<bool>("IsActive")
                        .HasColumnType("bit");

                    b.Property<bool>("IsAdmin")
                        .HasColumnType("bit");

                    b.Property<bool>("IsEditable")
                        .HasColumnType("bit");

                    b.Property<string>("Lang")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("MaxStorageSize")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Password")
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("RecieveEmailNotifications")
                        .HasColumnType("bit");

                    b.Property<bool>("RecruitResponsibleInterview")
                        .HasColumnType("bit");

                    b.Property<int>("SecurityGroupCode")
                        .HasColumnType("int");

                    b.Property<int>("SecurityLevel")
                        .HasColumnType("int");

                    b.Property<string>("SignaturePhoto")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Skin")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("UserImage")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("UserName")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("UserTypeCode")
                        .HasColumnType("int");

                    b.HasKey("SecurityUserCode");

                    b.ToTable("SecurityUser", (string)null, t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("SharedKernel.Global.Entities.SystemMenu", b =>
                {
                    b.Property<int>("SystemMenuCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("SystemMenuCode"));

                    b.Property<string>("ActionName")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<string>("ControllerName")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("HTTPMethod")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("ImageURL")
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("IsVisible")
                        .HasColumnType("bit");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<int?>("ParentID")
                        .HasColumnType("int");

                    b.Property<int?>("Sequence")
                        .HasColumnType("int");

                    b.Property<bool>("ShowInPrivilegePage")
                        .HasColumnType("bit");

                    b.HasKey("SystemMenuCode");

                    b.ToTable("SystemMenu", (string)null, t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("DAL.OnlineRecruitment.Entities.EmailTemplate", b =>
                {
                    // This relation cascades deletes from the template type to its templates.
                    b.HasOne("DAL.OnlineRecruitment.Entities.EmailTemplateType", "EmailTemplateType")
                        .WithMany("EmailTemplates")
                        .HasForeignKey("EmailTemplateTypeCode")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("EmailTemplateType");
                });

            modelBuilder.Entity("DAL.OnlineRecruitment.Entities.ForeignerAuditAction", b =>
                {
                    // No OnDelete is given here, yet the constraint is created with Cascade in Up.
                    // That is the convention for a required relationship.
                    b.HasOne("DAL.OnlineRecruitment.Entities.ForeignerUser", "ForeignerUserCodeNavigation")
                        .WithMany("ForeignerAuditActions")
                        .HasForeignKey("ForeignerUserCode")
                        .IsRequired()
                        .HasConstraintName("FK_ForeignerAudit_ForeignerUser");

                    b.Navigation("ForeignerUserCodeNavigation");
                });

            modelBuilder.Entity("DAL.OnlineRecruitment.Entities.RecApplyForJob", b =>
                {
                    b.HasOne("DAL.OnlineRecruitment.Entities.RecRecruitJob", "RecruitJobCodeNavigation")
                        .WithMany("RecApplyForJobs")
                        .HasForeignKey("RecruitJobCode")
                        .IsRequired()
                        .HasConstraintName("FK_Rec_ApplyForJob_Rec_RecruitJob");

                    b.Navigation("RecruitJobCodeNavigation");
                });

            modelBuilder.Entity("DAL.OnlineRecruitment.Entities.RecForeignerJobStage", b =>
                {
                    b.HasOne("DAL.OnlineRecruitment.Entities.RecRecruitJob", "RecruitJobCodeNavigation")
                        .WithMany("RecForeignerJobStages")
                        .HasForeignKey("RecruitJobCode")
                        .IsRequired()
                        .HasConstraintName("FK_Rec_ForeignerJobStages_Rec_RecruitJob");

                    b.Navigation("RecruitJobCodeNavigation");
                });

            modelBuilder.Entity("DAL.OnlineRecruitment.Entities.RecJobApplyingStage", b =>
                {
                    b.HasOne("DAL.OnlineRecruitment.Entities.RecRecruitJob", "RecruitJobCodeNavigation")
                        .WithMany("RecJobApplyingStages")
                        .HasForeignKey("RecruitJobCode")
                        .IsRequired()
                        .HasConstraintName("FK_Rec_jobApplyingStages_Rec_RecruitJob");

                    b.Navigation("RecruitJobCodeNavigation");
                });

            modelBuilder.Entity("DAL.OnlineRecruitment.Entities.RecJobOffer", b =>
                {
                    b.HasOne("DAL.OnlineRecruitment.Entities.RecRecruitJob", "RecruitJobCodeNavigation")
                        .WithMany("RecJobOffers")
                        .HasForeignKey("RecruitJobCode")
                        .IsRequired()
                        .HasConstraintName("FK_Rec_JobOffer_Rec_RecruitJob");

                    b.Navigation("RecruitJobCodeNavigation");
                });

            modelBuilder.Entity("DAL.OnlineRecruitment.Entities.RecRecruitJobAnswer", b =>
                {
                    b.HasOne("DAL.OnlineRecruitment.Entities.RecRecruitJob", "RecruitJobCodeNavigation")
                        .WithMany("RecRecruitJobAnswers")
                        .HasForeignKey("RecruitJobCode")
                        .IsRequired()
                        .HasConstraintName("FK_Rec_RecruitJobAnswer_Rec_RecruitJob");

                    b.Navigation("RecruitJobCodeNavigation");
                });

            modelBuilder.Entity("DAL.OnlineRecruitment.Entities.RecRecruitJobCountry", b =>
                {
                    b.HasOne("DAL.OnlineRecruitment.Entities.RecRecruitJob", "RecruitJobCodeNavigation")
                        .WithMany("RecRecruitJobCountries")
                        .HasForeignKey("RecruitJobCode")
                        .IsRequired()
                        .HasConstraintName("FK_Rec_RecruitJobCountry_Rec_RecruitJob");

                    b.Navigation("RecruitJobCodeNavigation");
                });

            modelBuilder.Entity("DAL.OnlineRecruitment.Entities.RecRecruitJobEducation", b =>
                {
                    b.HasOne("DAL.OnlineRecruitment.Entities.RecRecruitJob", "RecruitJobCodeNavigation")
                        .WithMany("RecRecruitJobEducations")
                        .HasForeignKey("RecruitJobCode")
                        .IsRequired()
                        .HasConstraintName("FK_Rec_RecruitJobEducations_Rec_RecruitJob");

                    b.Navigation("RecruitJobCodeNavigation");
                });

            modelBuilder.Entity("DAL.OnlineRecruitment.Entities.RecRecruitJobNationality", b =>
                {
                    b.HasOne("DAL.OnlineRecruitment.Entities.RecRecruitJob", "RecruitJobCodeNavigation")
                        .WithMany("RecRecruitJobNationalities")
                        .HasForeignKey("RecruitJobCode")
                        .IsRequired()
                        .HasConstraintName("FK_Rec_RecruitJobNationalities_Rec_RecruitJob");

                    b.Navigation("RecruitJobCodeNavigation");
                });

            modelBuilder.Entity("DAL.OnlineRecruitment.Entities.RecRecruitJobOfferParameter", b =>
                {
                    b.HasOne("DAL.OnlineRecruitment.Entities.RecRecruitJob", "RecruitJobCodeNavigation")
                        .WithMany("RecRecruitJobOfferParameters")
                        .HasForeignKey("RecruitJobCode")
                        .IsRequired()
                        .HasConstraintName("FK_Rec_RecruitJobOfferParameter_Rec_RecruitJob");

                    b.Navigation("RecruitJobCodeNavigation");
                });

            modelBuilder.Entity("DAL.OnlineRecruitment.Entities.RecRecruitJobOnlineColumn", b =>
                {
                    b.HasOne("DAL.OnlineRecruitment.Entities.RecRecruitJob", "RecruitJobCodeNavigation")
                        .WithMany("RecRecruitJobOnlineColumns")
                        .HasForeignKey("RecruitJobCode")
                        .IsRequired()
                        .HasConstraintName("FK_Rec_RecruitJobOnlineColumn_Rec_RecruitJob");

                    b.Navigation("RecruitJobCodeNavigation");
                });

            modelBuilder.Entity("DAL.OnlineRecruitment.Entities.RecRecruitJobQuestion", b =>
                {
                    b.HasOne("DAL.OnlineRecruitment.Entities.RecRecruitJob", "RecruitJobCodeNavigation")
                        .WithMany("RecRecruitJobQuestions")
                        .HasForeignKey("RecruitJobCode")
                        .IsRequired()
                        .HasConstraintName("FK_Rec_RecruitJobQuestion_Rec_RecruitJob");

                    b.Navigation("RecruitJobCodeNavigation");
                });

            modelBuilder.Entity("DAL.OnlineRecruitment.Entities.RecRecruitJobStage", b =>
                {
                    b.HasOne("DAL.OnlineRecruitment.Entities.RecRecruitJob", "RecruitJobCodeNavigation")
                        .WithMany("RecRecruitJobStages")
                        .HasForeignKey("RecruitJobCode")
                        .IsRequired()
                        .HasConstraintName("FK_Rec_RecruitJobStages_Rec_RecruitJob");

                    b.Navigation("RecruitJobCodeNavigation");
                });

            modelBuilder.Entity("DAL.OnlineRecruitment.Entities.UsersTermsAndCondition", b =>
                {
                    b.HasOne("DAL.OnlineRecruitment.Entities.TermsAndCondition", "TermsAndCondition")
                        .WithMany("UsersTermsAndConditions")
                        .HasForeignKey("TermsAndConditionId")
                        .IsRequired()
                        .HasConstraintName("FK_UsersTermsAndConditions_UsersTermsAndConditions");

                    b.Navigation("TermsAndCondition");
                });

            modelBuilder.Entity("SharedKernel.Global.Entities.Department", b =>
                {
                    b.HasOne("SharedKernel.Global.Entities.Division", "Division")
                        .WithMany("Departments")
                        .HasForeignKey("DivisionCode")
                        .HasConstraintName("FK_Departments_Divisions");

                    b.Navigation("Division");
                });

            modelBuilder.Entity("SharedKernel.Global.Entities.Employee", b =>
                {
                    b.HasOne("SharedKernel.Global.Entities.Location", "Location")
                        .WithMany("Employees")
                        .HasForeignKey("LocationCode")
                        .HasConstraintName("FK_Employees_Location");

                    b.HasOne("SharedKernel.Global.Entities.Section", "Section")
                        .WithMany("Employees")
                        .HasForeignKey("SectionCode")
                        .HasConstraintName("FK_Employees_Sections");

                    b.Navigation("Location");

                    b.Navigation("Section");
                });

            modelBuilder.Entity("SharedKernel.Global.Entities.EmployeesExtend", b =>
                {
                    // One-to-one relationship that shares the primary key: EmployeeExtendCode is
                    // both the key and the foreign key to Employees, and deletes cascade.
                    b.HasOne("SharedKernel.Global.Entities.Employee", "EmployeeExtend")
                        .WithOne("EmployeesExtend")
                        .HasForeignKey("SharedKernel.Global.Entities.EmployeesExtend", "EmployeeExtendCode")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_EmployeesExtend_Employees");

                    b.Navigation("EmployeeExtend");
                });

            modelBuilder.Entity("SharedKernel.Global.Entities.Section", b =>
                {
                    b.HasOne("SharedKernel.Global.Entities.Department", "Department")
                        .WithMany("Sections")
                        .HasForeignKey("DepartmentCode")
                        .HasConstraintName("FK_Sections_Departments");

                    b.Navigation("Department");
                });

            modelBuilder.Entity("DAL.OnlineRecruitment.Entities.EmailTemplateType", b =>
                {
                    b.Navigation("EmailTemplates");
                });

            modelBuilder.Entity("DAL.OnlineRecruitment.Entities.ForeignerUser", b =>
                {
                    b.Navigation("ForeignerAuditActions");
                });

            modelBuilder.Entity("DAL.OnlineRecruitment.Entities.RecRecruitJob", b =>
                {
                    b.Navigation("RecApplyForJobs");

                    b.Navigation("RecForeignerJobStages");

                    b.Navigation("RecJobApplyingStages");

                    b.Navigation("RecJobOffers");

                    b.Navigation("RecRecruitJobAnswers");

                    b.Navigation("RecRecruitJobCountries");

                    b.Navigation("RecRecruitJobEducations");

                    b.Navigation("RecRecruitJobNationalities");

                    b.Navigation("RecRecruitJobOfferParameters");

                    b.Navigation("RecRecruitJobOnlineColumns");

                    b.Navigation("RecRecruitJobQuestions");

                    b.Navigation("RecRecruitJobStages");
                });

            modelBuilder.Entity("DAL.OnlineRecruitment.Entities.TermsAndCondition", b =>
                {
                    b.Navigation("UsersTermsAndConditions");
                });

            modelBuilder.Entity("SharedKernel.Global.Entities.Department", b =>
                {
                    b.Navigation("Sections");
                });

            modelBuilder.Entity("SharedKernel.Global.Entities.Division", b =>
                {
                    b.Navigation("Departments");
                });

            modelBuilder.Entity("SharedKernel.Global.Entities.Employee", b =>
                {
                    b.Navigation("EmployeesExtend");
                });

            modelBuilder.Entity("SharedKernel.Global.Entities.Location", b =>
                {
                    b.Navigation("Employees");
                });

            modelBuilder.Entity("SharedKernel.Global.Entities.Section", b =>
                {
                    b.Navigation("Employees");
                });
#pragma warning restore 612, 618
        }
    }
}
