using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using DAL.OnlineRecruitment.ApplicationContext;
#nullable disable
namespace Migrations.OnlineRecruitment.Migrations;

[DbContext(typeof(OnlineRecruitmentContext))]
[Migration("20251120122520_EducationStatus")]
public partial class EducationStatus : Migration
{
    /// <inheritdoc />
    protected override void BuildTargetModel(ModelBuilder modelBuilder)
    {
#pragma warning disable 612, 618
// This class is the model snapshot for the EducationStatus migration. It records the full model as
// it stands after this migration, and the next migration is worked out by diffing against it. A
// hand edit here changes what the next generated migration contains, not the database.
modelBuilder
            .HasAnnotation("ProductVersion", "9.0.9")
            .HasAnnotation("Relational:MaxIdentifierLength", 128);

        // Int keys marked ValueGeneratedOnAdd become SQL Server IDENTITY columns, so the database
        // assigns them on insert. Keys without that marking, such as EducationStatusCode and
        // EmployeeCode, must be set by the caller.
        SqlServerModelBuilderExtensions.UseIdentityColumns(modelBuilder);

        // Entity blocks list properties in alphabetical order after the key. Relationships are
        // declared in a later pass once every entity exists, and the reverse navigations come in a
        // third pass.
        modelBuilder.Entity("DAL.OnlineRecruitment.Entities.City", b =>
            {
                b.Property<int>("CityCode")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("CityCode"));

                b.Property<string>("Arabic_Name")
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasColumnType("nvarchar(100)");

                b.Property<int>("CountryCode")
                    .HasColumnType("int");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasColumnType("nvarchar(100)");

                b.HasKey("CityCode");

                // This index has an explicit name, so the migration keeps it as
                // IX_City_CountryCode rather than using a convention-derived name.
                b.HasIndex(new[] { "CountryCode" }, "IX_City_CountryCode");

                // A null schema means the table goes in the connection's default schema.
                // EmailTemplate is the only entity here that names "dbo" explicitly.
                b.ToTable("City", (string)null);
            });

        modelBuilder.Entity("DAL.OnlineRecruitment.Entities.Country", b =>
            {
                b.Property<int>("CountryCode")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("CountryCode"));

                b.Property<string>("Arabic_Name")
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasColumnType("nvarchar(100)");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasColumnType("nvarchar(100)");

                b.HasKey("CountryCode");

                b.ToTable("Country", (string)null);
            });

        // EducationStatus is the entity this migration adds.
        modelBuilder.Entity("DAL.OnlineRecruitment.Entities.EducationStatus", b =>
            {
                // Unlike the other lookup keys, this one has no ValueGeneratedOnAdd and no
                // identity. Each row's code must be supplied by the inserting code, and reusing a
                // code fails on the primary key.
                b.Property<int>("EducationStatusCode")
                    .HasColumnType("int");

                // Both name columns here are optional and allow 255 characters, unlike the
                // required 100-character names on City and Country. A status row can therefore be
                // saved with no names at all.
                b.Property<string>("Arabic_Name")
                    .HasMaxLength(255)
                    .HasColumnType("nvarchar(255)");

                b.Property<string>("Name")
                    .HasMaxLength(255)
                    .HasColumnType("nvarchar(255)");

                // RecRecruitJobEducation.EducationStatusCode refers to these codes, but no
                // relationship is mapped to this table. The database enforces no foreign key
                // between them.
                b.HasKey("EducationStatusCode");

                b.ToTable("EducationStatus", (string)null);
            });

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

                // HasMaxLength(int.MaxValue) paired with nvarchar(max) means no length cap is
                // checked on the column.
                b.Property<string>("Body")
                    .IsRequired()
                    .HasMaxLength(int.MaxValue)
                    .HasColumnType("nvarchar(max)");

                b.Property<int>("EmailTemplateTypeCode")
                    .HasColumnType("int");

                // tinyint maps to byte, so codes stored here range from 0 to 255.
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

                // This index uses a convention name built from the table and column. Renaming the
                // property would produce a drop-and-create of the index in the next migration.
                b.HasIndex("EmailTemplateTypeCode");

                // EmailTemplate is mapped so it can be queried and saved, but
                // ExcludeFromMigrations keeps the table out of every generated migration. Its
                // schema is owned outside this migration set, so changes to it here must be made
                // by hand in the database.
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

                // The same exclusion applies: EF reads and writes this table but never creates or
                // alters it.
                b.ToTable("EmailTemplateType", (string)null, t =>
                    {
                        t.ExcludeFromMigrations();
                    });
            });

        modelBuilder.Entity("DAL.OnlineRecruitment.Entities.ForeignerAuditAction", b =>
            {
                // The Guid key is not marked ValueGeneratedOnAdd, so the audit code must assign a
                // fresh Guid for each row. A repeated Guid fails on the primary key.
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

                // SQL Server datetime accepts dates from the year 1753 onward and rounds times to
                // about 3 ms. A DateTime earlier than that range fails on save.
                b.Property<DateTime>("TimeAccessed")
                    .HasColumnType("datetime");

                // The primary key constraint keeps its existing database name, PK_ForeignerAudit.
                // Removing HasName would make the next migration rename it.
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

                // With a SQL default and ValueGeneratedOnAdd, EF leaves the column out of the
                // INSERT when the property holds the CLR default (false). The database default
                // then supplies 0, which gives the same result.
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

                // UserName is capped at 30 characters. A longer value fails on save with a
                // truncation error from SQL Server.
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

                // Hijri dates are stored as text next to the Gregorian datetime, capped at 10
                // characters. A yyyy/MM/dd form is exactly 10, so any longer format does not fit.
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

                // The column name is lower-case in the database while the property is PascalCase,
                // and HasColumnName ties the two together.
                b.Property<byte?>("KillerQuestion")
                    .HasColumnType("tinyint")
                    .HasColumnName("killerQuestion");

                // The HasComment text is written to the column as an SQL Server extended property.
                // Changing the text produces a migration step of its own.
                b.Property<byte?>("PassedStages")
                    .HasComment(" \r\n1- Failed\r\n   2- Finished Stages")
                    .HasColumnType("tinyint");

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

                // Every table that points at Rec_RecruitJob has an index on RecruitJobCode. The
                // relationships declared further down create these indexes by convention.
                b.HasIndex("RecruitJobCode");

                b.ToTable("Rec_ApplyForJob", (string)null);
            });

        modelBuilder.Entity("DAL.OnlineRecruitment.Entities.RecForeignerJobStage", b =>
            {
                // The property and key are named ForeignerJobStageCod as they stand in the
                // database. Renaming either one would rename the column in the next migration.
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

                // The Arabic HasComment text is stored on the column as an extended property.
                b.Property<bool>("SendInvetation")
                    .HasComment("هل يحتاج ارسال رساله للمقابلة")
                    .HasColumnType("bit");

                // SendToManger omits false on insert and lets the database default of 0 apply, so
                // the stored value matches the property.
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

                // The Audit_ columns are mapped under underscore names through HasColumnName.
                // AuditCreatedBy has a database default of 1.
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

                // SendEmail defaults to 1 in the database, and EF omits a bool property that
                // equals false on insert. A new offer created with SendEmail = false is therefore
                // stored as 1. Only an update after insert can store 0.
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

                // decimal(9, 0) holds whole numbers up to 999,999,999 with no fractional part. A
                // salary with a fraction loses the fraction when stored, and a value of
                // 1,000,000,000 or more fails on save.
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

                // For a nullable bool with a SQL default, EF omits the column when the value is
                // null. The database then stores 0, so a null Negotiable comes back as false after
                // the insert.
                b.Property<bool?>("Negotiable")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("bit")
                    .HasDefaultValueSql("((0))");

                b.Property<int?>("NewEmployeesRequestCode")
                    .HasColumnType("int");

                b.Property<bool>("OnlineStatus")
                    .HasColumnType("bit");

                // PositionCode is required and allows 30 characters, the same length as the
                // Positions key. No relationship between the two is mapped here.
                b.Property<string>("PositionCode")
                    .IsRequired()
                    .HasMaxLength(30)
                    .HasColumnType("nvarchar(30)");

                b.Property<bool>("ShowConditionJob")
                    .HasColumnType("bit");

                // Status defaults to 1 in the database. Because EF omits an int that equals 0 on
                // insert, a job saved with Status 0 is stored as 1.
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

                // The primary key keeps the database name PK_RecruitJobAnswerCode.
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

                // NationalityCode is a tinyint here, matching the byte type of the Employees
                // NationalityCode column.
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

                // The key constraint is named PK_RecruitJobStages in the database, and HasName
                // must stay so that no rename migration is generated.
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

                // The key constraint name PK_Rec_LocationExtend differs from the table name
                // Rec_WorkSite. It must be kept as is to avoid a rename step in the next
                // migration.
                b.HasKey("WorkSiteCode")
                    .HasName("PK_Rec_LocationExtend");

                b.HasIndex("CityCode");

                b.HasIndex("CountryCode");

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

                // This ToTable call has no table-builder action, so this table is created and
                // altered by migrations like the Rec_ tables.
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

                // This table is managed by migrations and sits in the default schema.
                b.ToTable("UsersTermsAndConditions");
            });

        // The SharedKernel entities are shared HR tables. Each is mapped here so the recruitment
        // context can query it, and each is excluded from migrations so this migration set never
        // changes their schema.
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
                // nvarchar(450) keeps the key within SQL Server's 900-byte index key limit, since
                // 450 characters times 2 bytes gives 900 bytes.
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

                // This column uses datetime2, unlike the datetime used almost everywhere else. It
                // therefore accepts any DateTime and does not round the time.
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

                // Closed is a nullable bool with a database default of 0. A null value is omitted
                // on insert and stored as false.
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
                // EmployeeCode has no identity, so the caller sets the employee number.
                b.Property<int>("EmployeeCode")
                    .HasColumnType("int");

                // AccountCode is text with a numeric SQL default. A null value is omitted on
                // insert and the database stores its default.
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

                // The salary and amount columns in the shared tables are float, which stores
                // binary approximations. Equality comparisons on these values can fail where
                // decimal comparisons would not.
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

                // This column uses a CLR default value (HasDefaultValue(false)) rather than SQL
                // text. A false value is omitted on insert and ends up false either way.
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

                // This PositionCode allows only 3 characters, while the Positions key and
                // Rec_RecruitJob.PositionCode allow 30. A longer code cannot be copied into this
                // column.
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
                // EmployeeExtendCode is both the key and the foreign key to Employees. Each
                // extension row shares its employee's number, and at most one extension row exists
                // per employee.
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

                // smallint maps to short, so values range from -32768 to 32767.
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
                // The key is a byte, so at most 256 levels can be addressed (0 to 255). The
                // Employees LevelCode column uses the same type.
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

                // The explicit column name here matches the default, so it changes nothing in the
                // mapping.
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

        modelBuilder.Entity("DAL.OnlineRecruitment.Entities.City", b =>
            {
                // This is a required relationship with no OnDelete call. EF's convention for
                // required relationships is cascade delete, so the snapshot omits it.
                b.HasOne("DAL.OnlineRecruitment.Entities.Country", "CountryCodeNavigation")
                    .WithMany("Cities")
                    .HasForeignKey("CountryCode")
                    .IsRequired()
                    .HasConstraintName("FK_City_Country");

                // CountryCodeNavigation is the name of the City-to-Country reference used in
                // queries and includes.
                b.Navigation("CountryCodeNavigation");
            });

        modelBuilder.Entity("DAL.OnlineRecruitment.Entities.EmailTemplate", b =>
            {
                // ClientSetNull means the database constraint takes no action on delete. Deleting
                // an EmailTemplateType that still has templates fails in the database, unless the
                // tracked templates are handled first. Both tables are excluded from migrations,
                // so this constraint is never generated from here.
                b.HasOne("DAL.OnlineRecruitment.Entities.EmailTemplateType", "EmailTemplateType")
                    .WithMany("EmailTemplates")
                    .HasForeignKey("EmailTemplateTypeCode")
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .IsRequired();

                b.Navigation("EmailTemplateType");
            });

        modelBuilder.Entity("DAL.OnlineRecruitment.Entities.ForeignerAuditAction", b =>
            {
                b.HasOne("DAL.OnlineRecruitment.Entities.ForeignerUser", "ForeignerUserCodeNavigation")
                    .WithMany("ForeignerAuditActions")
                    .HasForeignKey("ForeignerUserCode")
                    .IsRequired()
                    .HasConstraintName("FK_ForeignerAudit_ForeignerUser");

                b.Navigation("ForeignerUserCodeNavigation");
            });

        modelBuilder.Entity("DAL.OnlineRecruitment.Entities.RecApplyForJob", b =>
            {
                // No OnDelete is set on this required relationship, so the cascade convention
                // applies. Deleting a Rec_RecruitJob row removes its applications too. The other
                // relationships to RecRecruitJob below follow the same rule.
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

        modelBuilder.Entity("DAL.OnlineRecruitment.Entities.RecWorkSite", b =>
            {
                // The work site needs both a city and a country. Both are required foreign keys,
                // and nothing here checks that the city belongs to the chosen country.
                b.HasOne("DAL.OnlineRecruitment.Entities.City", "CityCodeNavigation")
                    .WithMany("RecWorkSites")
                    .HasForeignKey("CityCode")
                    .IsRequired()
                    .HasConstraintName("FK_Rec_WorkSite_City");

                b.HasOne("DAL.OnlineRecruitment.Entities.Country", "CountryCodeNavigation")
                    .WithMany("RecWorkSites")
                    .HasForeignKey("CountryCode")
                    .IsRequired()
                    .HasConstraintName("FK_Rec_WorkSite_Country");

                b.Navigation("CityCodeNavigation");

                b.Navigation("CountryCodeNavigation");
            });

        modelBuilder.Entity("DAL.OnlineRecruitment.Entities.UsersTermsAndCondition", b =>
            {
                // The foreign key constraint keeps the database name given here, and changing the
                // string would make the next migration rename it.
                b.HasOne("DAL.OnlineRecruitment.Entities.TermsAndCondition", "TermsAndCondition")
                    .WithMany("UsersTermsAndConditions")
                    .HasForeignKey("TermsAndConditionId")
                    .IsRequired()
                    .HasConstraintName("FK_UsersTermsAndConditions_UsersTermsAndConditions");

                b.Navigation("TermsAndCondition");
            });

        modelBuilder.Entity("SharedKernel.Global.Entities.Department", b =>
            {
                // This relationship has no IsRequired, so DivisionCode may be null. Optional
                // relationships default to ClientSetNull, so the database takes no action when a
                // division is deleted.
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
                // This sets up a one-to-one relationship in which the dependent's key is also the
                // foreign key. An EmployeesExtend row cannot exist without the Employees row that
                // has the same code.
                b.HasOne("SharedKernel.Global.Entities.Employee", "EmployeeExtend")
                    .WithOne("EmployeesExtend")
                    .HasForeignKey("SharedKernel.Global.Entities.EmployeesExtend", "EmployeeExtendCode")
                    .OnDelete(DeleteBehavior.ClientSetNull)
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

        // This third pass only names the collection navigations on the principal side. It adds no
        // columns or constraints.
        modelBuilder.Entity("DAL.OnlineRecruitment.Entities.City", b =>
            {
                b.Navigation("RecWorkSites");
            });

        modelBuilder.Entity("DAL.OnlineRecruitment.Entities.Country", b =>
            {
                b.Navigation("Cities");

                b.Navigation("RecWorkSites");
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

    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        migrationBuilder.CreateTable(
            name: "EducationStatus",
            columns: table => new
            {
                EducationStatusCode = table.Column<int>(type: "int", nullable: false),
                Arabic_Name = table.Column<string>(type: "nvarchar(255)", maxLength: 255, nullable: true),
                Name = table.Column<string>(type: "nvarchar(255)", maxLength: 255, nullable: true)
            },
            constraints: table =>
            {
                table.PrimaryKey("PK_EducationStatus", x => x.EducationStatusCode);
            });
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        migrationBuilder.DropTable(
            name: "EducationStatus");
    }
}
