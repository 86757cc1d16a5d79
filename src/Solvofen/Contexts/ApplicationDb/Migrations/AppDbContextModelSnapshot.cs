/*
 * Describes the full database model to EF Core Migrations: every table's columns, types, lengths,
 * defaults, keys and indexes, then each foreign key with its delete behavior, then the inverse
 * navigations. Migrations compares the model built from AppDbContext against this description to
 * decide what a new migration must change, so it has to stay in step with the latest migration.
 * Entities are addressed by name strings in three passes: properties and keys, then relationships,
 * then collection and one-to-one navigations. Most primary keys are nonclustered, and the integer
 * keys use SQL Server IDENTITY.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.ValueGeneration;
using Solvofen.Contexts.ApplicationDb;

#nullable disable

namespace Solvofen.Contexts.ApplicationDb.Migrations
{
    [DbContext(typeof(AppDbContext))]
    internal partial class AppDbContextModelSnapshot : ModelSnapshot
    {
        /// <summary>
        /// Each Entity call with the same name string configures the same entity type, so one
        /// entity's settings are split across up to three blocks below.
        /// </summary>
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // 128 is SQL Server's identifier limit; EF Core shortens any constraint or index name
            // it builds that would be longer.
            modelBuilder
                .HasAnnotation("ProductVersion", "10.0.15")
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            // Sets IDENTITY as the default value-generation strategy for integer keys across the
            // whole model; each int key below also opts in explicitly.
            SqlServerModelBuilderExtensions.UseIdentityColumns(modelBuilder);

            // After the key, properties appear in name order, and strings without a length map to
            // nvarchar(max).
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.AdditionalPaymentItem", b =>
                {
                    // With ValueGeneratedOnAdd and the identity call below, SQL Server assigns Id
                    // on INSERT and EF Core reads it back after SaveChanges. An Id set explicitly
                    // on a new row is sent, and SQL Server rejects explicit values for an identity
                    // column unless IDENTITY_INSERT is on.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Seed and increment default to 1, so the first row gets 1 and the next gets
                    // 2. Values consumed by rolled-back inserts are not reused, so gaps in the
                    // numbering are normal.
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    // A non-nullable Guid, so the column is NOT NULL and every item needs a
                    // course.
                    b.Property<Guid>("CourseId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("Description")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("DisplayName")
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<string>("DisplayTitle")
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // money keeps four decimal places over a range of roughly plus or minus 922
                    // trillion; the nullable property makes the column accept NULL.
                    b.Property<decimal?>("Price")
                        .HasColumnType("money");

                    b.Property<string>("ReceiptTitle")
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // The explicit constraint name replaces EF's default
                    // PK_AdditionalPaymentItems, and any later migration that drops or rebuilds
                    // the key must use it.
                    b.HasKey("Id")
                        .HasName("AdditionalPaymentItems_pk");

                    // The key is nonclustered and no index on this table is clustered, so SQL
                    // Server keeps it as a heap and reaches rows through nonclustered indexes.
                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    // A named index on the foreign key, so reading a course's items and the
                    // cascade delete from Courses can seek instead of scan.
                    b.HasIndex(new[] { "CourseId" }, "IX_AdditionalPaymentItems_CourseId");

                    b.ToTable("AdditionalPaymentItems");
                });

            // AdminSiteSettings is the dependent side of a one-to-one relationship with
            // ApplicationUsers that shares the primary key.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.AdminSiteSetting", b =>
                {
                    // No value generation: the Id must equal an existing ApplicationUser Id
                    // because the same column is the foreign key.
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    // When SelectedTimeZone is null on insert, EF omits it, the database stores
                    // UTC and EF reads that back. A non-null value is sent as given, and later
                    // updates never reapply the default.
                    b.Property<string>("SelectedTimeZone")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("nvarchar(max)")
                        .HasDefaultValue("UTC");

                    b.HasKey("Id")
                        .HasName("AdminSiteSettings_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.ToTable("AdminSiteSettings");
                });

            // Text fields without a length here, such as Address, City, Contact and Notes, are
            // nvarchar(max).
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.Affiliate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("Address")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("City")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Contact")
                        .HasColumnType("nvarchar(max)");

                    // Declared as non-Unicode varchar with a maximum length of 25.
                    b.Property<string>("CountryId")
                        .HasMaxLength(25)
                        .HasColumnType("varchar");

                    b.Property<string>("Email")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("bit");

                    b.Property<string>("Name")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    // At most 50 characters in the database.
                    b.Property<string>("Password")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    // The date type drops the time of day, so any time set on the property is lost
                    // on save.
                    b.Property<DateTime?>("PasswordExpirationDate")
                        .HasColumnType("date");

                    b.Property<string>("PhoneNumber")
                        .HasMaxLength(12)
                        .HasColumnType("nvarchar(12)");

                    // Has no generation, default or unique index, so the database accepts
                    // duplicate PublicId values.
                    b.Property<int>("PublicId")
                        .HasColumnType("int");

                    b.Property<string>("UsStateId")
                        .HasMaxLength(5)
                        .HasColumnType("nvarchar(5)");

                    b.Property<string>("WebAddress")
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    b.Property<string>("WebSkinAddress")
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    b.Property<string>("Zip")
                        .HasMaxLength(25)
                        .HasColumnType("nvarchar(25)");

                    // With no name or clustering option, this key becomes PK_Affiliates and, by
                    // SQL Server's default, a clustered primary key.
                    b.HasKey("Id");

                    // Indexes the state code; no foreign key is declared for UsStateId, so values
                    // are not checked against another table.
                    b.HasIndex(new[] { "UsStateId" }, "IX_Affiliates_UsStateId");

                    b.ToTable("Affiliates");
                });

            // AffiliateCourseCosts joins one affiliate to one course with a required price.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.AffiliateCourseCost", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    // Both foreign keys are non-nullable; in the relationship pass, deleting
                    // either the affiliate or the course deletes this row.
                    b.Property<int>("AffiliateId")
                        .HasColumnType("int");

                    b.Property<Guid>("CourseId")
                        .HasColumnType("uniqueidentifier");

                    // Non-nullable money, so every cost row has a price.
                    b.Property<decimal>("Price")
                        .HasColumnType("money");

                    b.Property<decimal?>("RetentionAmount")
                        .HasColumnType("money");

                    // A null RouteLink on insert is left out of the INSERT and replaced by the
                    // column's declared default, which EF then reads back into the property.
                    b.Property<string>("RouteLink")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("nvarchar(max)")
                        .HasDefaultValue("");

                    b.HasKey("Id")
                        .HasName("AffiliateCourseCosts_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    // One single-column index per foreign key, serving lookups and the cascades
                    // from Affiliates and Courses.
                    b.HasIndex(new[] { "AffiliateId" }, "IX_AffiliateCourseCosts_AffiliateId");

                    b.HasIndex(new[] { "CourseId" }, "IX_AffiliateCourseCosts_CourseId");

                    b.ToTable("AffiliateCourseCosts");
                });

            // ApplicationCourseUsers is keyed by UserName, which many other tables reuse as their
            // foreign key.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.ApplicationCourseUser", b =>
                {
                    // This natural string key has no value generation, so each new row needs its
                    // UserName set; the 50-character length matches every UserName foreign key
                    // that refers to it.
                    b.Property<string>("UserName")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    // Failure and position counters are smallint, so each holds at most 32,767.
                    b.Property<short>("AuthSecurityFailures")
                        .HasColumnType("smallint");

                    b.Property<Guid>("CourseId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<short>("CurrentPage")
                        .HasColumnType("smallint");

                    b.Property<short>("CurrentUnit")
                        .HasColumnType("smallint");

                    // All dates here are datetime with about 3 ms precision; for example,
                    // 12:00:00.002 is stored as 12:00:00.003.
                    b.Property<DateTime?>("DateCompleted")
                        .HasColumnType("datetime");

                    // NOT NULL with no default, and DateTime's default value is below the datetime
                    // range, so saving without setting DateCreated fails.
                    b.Property<DateTime>("DateCreated")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("DateExpiration")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("DateReported")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("DateStart")
                        .HasColumnType("datetime");

                    b.Property<DateTime>("DateUpdated")
                        .HasColumnType("datetime");

                    b.Property<string>("Email")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<short>("ExamFailures")
                        .HasColumnType("smallint");

                    // HowFindId and ReasonCodeId are nullable, which makes those relationships
                    // optional.
                    b.Property<int?>("HowFindId")
                        .HasColumnType("int");

                    b.Property<string>("IdentityPhoneNumber")
                        .HasMaxLength(12)
                        .HasColumnType("nvarchar(12)");

                    b.Property<bool>("IsAcknowledge")
                        .HasColumnType("bit");

                    b.Property<bool>("IsEmailConfirmed")
                        .HasColumnType("bit");

                    b.Property<bool>("IsOrderComplete")
                        .HasColumnType("bit");

                    b.Property<bool>("IsPhoneNumberConfirmed")
                        .HasColumnType("bit");

                    b.Property<bool>("IsUnsubscribe")
                        .HasColumnType("bit");

                    b.Property<string>("PhoneNumber")
                        .HasMaxLength(12)
                        .HasColumnType("nvarchar(12)");

                    b.Property<short>("QuizFailures")
                        .HasColumnType("smallint");

                    b.Property<int?>("ReasonCodeId")
                        .HasColumnType("int");

                    b.Property<short>("SecurityFailures")
                        .HasColumnType("smallint");

                    // Status holds at most 15 characters.
                    b.Property<string>("Status")
                        .HasMaxLength(15)
                        .HasColumnType("nvarchar(15)");

                    // Non-nullable, so each enrolment must reference a Students row.
                    b.Property<int>("StudentId")
                        .HasColumnType("int");

                    b.HasKey("UserName")
                        .HasName("ApplicationCourseUsers_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("UserName"), false);

                    // One index per foreign key column, supporting the cascades from Courses and
                    // Students and the delete checks from HowFinds and ReasonCodes.
                    b.HasIndex(new[] { "CourseId" }, "IX_ApplicationCourseUsers_CourseId");

                    b.HasIndex(new[] { "HowFindId" }, "IX_ApplicationCourseUsers_HowFindId");

                    b.HasIndex(new[] { "ReasonCodeId" }, "IX_ApplicationCourseUsers_ReasonCodeId");

                    b.HasIndex(new[] { "StudentId" }, "IX_ApplicationCourseUsers_StudentId");

                    b.ToTable("ApplicationCourseUsers");
                });

            // ApplicationCourseUserActivities logs per-request data with an optional link to a
            // course user.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.ApplicationCourseUserActivity", b =>
                {
                    // When left unset on insert, the key is filled by the database's newid()
                    // default and read back after SaveChanges.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier")
                        .HasDefaultValueSql("(newid())");

                    // Path, device and IP address are each capped at 255 characters, while Args
                    // and Message are unbounded.
                    b.Property<string>("AbsolutePath")
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    b.Property<string>("Args")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("DateCreated")
                        .HasColumnType("datetime");

                    b.Property<string>("Device")
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    b.Property<string>("IpAddress")
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    // A null Message on insert is omitted, so the column's declared default is
                    // stored instead.
                    b.Property<string>("Message")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("nvarchar(max)")
                        .HasDefaultValue("");

                    // A nullable foreign key to ApplicationCourseUsers; rows with null belong to
                    // no user.
                    b.Property<string>("UserName")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.HasKey("Id")
                        .HasName("ApplicationCourseUserActivities_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    // Index for listing one user's activity and for the delete checks coming from
                    // ApplicationCourseUsers.
                    b.HasIndex(new[] { "UserName" }, "IX_ApplicationCourseUserActivities_UserName");

                    b.ToTable("ApplicationCourseUserActivities");
                });

            // ApplicationRoles: integer identity key, short name, display label and a smallint
            // AccessLevel.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.ApplicationRole", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    // smallint, so at most 32,767.
                    b.Property<short>("AccessLevel")
                        .HasColumnType("smallint");

                    b.Property<string>("DisplayRole")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    // RoleName has no unique index, so the database accepts two roles with the
                    // same name.
                    b.Property<string>("RoleName")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    b.HasKey("Id")
                        .HasName("ApplicationRoles_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.ToTable("ApplicationRoles");
                });

            // ApplicationUsers: integer identity key and login fields.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.ApplicationUser", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    // AccessFailedCount is smallint, so at most 32,767.
                    b.Property<short>("AccessFailedCount")
                        .HasColumnType("smallint");

                    b.Property<DateTime?>("DatePasswordExpiration")
                        .HasColumnType("datetime");

                    b.Property<string>("Email")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<string>("Group")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    b.Property<bool>("IsDisabled")
                        .HasColumnType("bit");

                    b.Property<string>("Password")
                        .HasMaxLength(256)
                        .HasColumnType("nvarchar(256)");

                    // This UserName is 20 characters, shorter than the 50-character UserName of
                    // ApplicationCourseUsers, and it has no unique index.
                    b.Property<string>("UserName")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    b.HasKey("Id")
                        .HasName("ApplicationUsers_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.ToTable("ApplicationUsers");
                });

            // ApplicationUserActivities has the same columns as the course-user activity log but
            // links by an integer UserId.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.ApplicationUserActivity", b =>
                {
                    // No database default: EF Core creates the Guid on the client when it is left
                    // unset, so SQL Server never fills it.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("AbsolutePath")
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    b.Property<string>("Args")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("DateCreated")
                        .HasColumnType("datetime");

                    b.Property<string>("Device")
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    b.Property<string>("IpAddress")
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    // Message has no column default here, unlike the course-user activity table.
                    b.Property<string>("Message")
                        .HasColumnType("nvarchar(max)");

                    // A nullable foreign key to ApplicationUsers.
                    b.Property<int?>("UserId")
                        .HasColumnType("int");

                    b.HasKey("Id")
                        .HasName("ApplicationUserActivities_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex(new[] { "UserId" }, "IX_ApplicationUserActivities_UserId");

                    b.ToTable("ApplicationUserActivities");
                });

            // ApplicationUserRoles is the link table between users and roles, with its own
            // identity key.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.ApplicationUserRole", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    b.Property<int>("RoleId")
                        .HasColumnType("int");

                    b.Property<int>("UserId")
                        .HasColumnType("int");

                    b.HasKey("Id")
                        .HasName("ApplicationUserRoles_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    // Separate indexes on RoleId and UserId; no unique index covers the pair, so
                    // the same user can be linked to the same role twice.
                    b.HasIndex(new[] { "RoleId" }, "IX_ApplicationUserRoles_RoleId");

                    b.HasIndex(new[] { "UserId" }, "IX_ApplicationUserRoles_UserId");

                    b.ToTable("ApplicationUserRoles");
                });

            // Certificates hold an optional number per course and per optional course user.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.Certificate", b =>
                {
                    // When left unset on insert, the newid() default fills the key.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier")
                        .HasDefaultValueSql("(newid())");

                    b.Property<Guid>("CourseId")
                        .HasColumnType("uniqueidentifier");

                    // These dates are datetime2, covering DateTime's full range with 100 ns
                    // precision, unlike the datetime columns of most other tables.
                    b.Property<DateTime>("DateCreated")
                        .HasColumnType("datetime2");

                    b.Property<DateTime>("DateUpdated")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("IssueDate")
                        .HasColumnType("datetime2");

                    // A nullable number with no unique index, so two certificates may carry the
                    // same Number.
                    b.Property<int?>("Number")
                        .HasColumnType("int");

                    b.Property<string>("UserName")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.HasKey("Id")
                        .HasName("Certificates_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    // Unnamed, so EF gives it the default name IX_Certificates_UserName.
                    b.HasIndex("UserName");

                    b.HasIndex(new[] { "CourseId" }, "IX_Certificates_CourseId");

                    b.ToTable("Certificates");
                });

            // CertificateRanges holds an integer Start and End per course.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.CertificateRange", b =>
                {
                    // No database default, so EF Core generates the Guid on the client.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid>("CourseId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("DateCreated")
                        .HasColumnType("datetime");

                    b.Property<DateTime>("DateUpdated")
                        .HasColumnType("datetime");

                    // No check constraint relates End to Start, so the database accepts them in
                    // any order.
                    b.Property<int>("End")
                        .HasColumnType("int");

                    b.Property<int>("Start")
                        .HasColumnType("int");

                    // Default key name PK_CertificateRanges, and clustered by SQL Server's
                    // default.
                    b.HasKey("Id");

                    // Default index name IX_CertificateRanges_CourseId.
                    b.HasIndex("CourseId");

                    b.ToTable("CertificateRanges");
                });

            // ContactFeedbacks stores one message per row from a course user.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.ContactFeedback", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    // IsRequired makes these columns NOT NULL, so saving a null fails in the
                    // database.
                    b.Property<string>("ContactName")
                        .IsRequired()
                        .HasMaxLength(80)
                        .HasColumnType("nvarchar(80)");

                    b.Property<DateTime>("DateCreated")
                        .HasColumnType("datetime");

                    b.Property<string>("Email")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<string>("Message")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    // The phone number holds up to 15 characters here, while the other phone
                    // columns hold 12.
                    b.Property<string>("PhoneNumber")
                        .IsRequired()
                        .HasMaxLength(15)
                        .HasColumnType("nvarchar(15)");

                    b.Property<string>("UserName")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.HasKey("Id")
                        .HasName("ContactFeedbacks_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    // Supports the cascade delete from ApplicationCourseUsers and lookups by user.
                    b.HasIndex(new[] { "UserName" }, "IX_ContactFeedbacks_UserName");

                    b.ToTable("ContactFeedbacks");
                });

            // ContentQuestionAnswers rows belong to an IdentityCheckpoint.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.ContentQuestionAnswer", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("Answer")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    // AnswerId is a plain int with no foreign key, so the database does not check
                    // it against any answer table.
                    b.Property<int>("AnswerId")
                        .HasColumnType("int");

                    // datetime2 with no default, so an unset DateCreated is stored as DateTime's
                    // minimum value rather than failing.
                    b.Property<DateTime>("DateCreated")
                        .HasColumnType("datetime2");

                    b.Property<int>("IdentityCheckpointId")
                        .HasColumnType("int");

                    b.Property<bool>("IsCorrect")
                        .HasColumnType("bit");

                    b.Property<string>("Question")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("Id");

                    // Default-named index IX_ContentQuestionAnswers_IdentityCheckpointId, used by
                    // the cascade from IdentityCheckpoints.
                    b.HasIndex("IdentityCheckpointId");

                    b.ToTable("ContentQuestionAnswers");
                });

            // Counties: identity key, display name, active flag and location codes.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.County", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    // A null CountryId on insert is omitted, so the database stores USA and EF
                    // reads it back.
                    b.Property<string>("CountryId")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(25)
                        .HasColumnType("nvarchar(25)")
                        .HasDefaultValue("USA");

                    b.Property<string>("DisplayName")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    // Because false is bool's default, inserting with IsActive = false is treated
                    // as unset: EF omits the column, the database stores 1, and the entity reads
                    // back true. A new row can only become inactive through an update after
                    // insert.
                    b.Property<bool>("IsActive")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("(CONVERT([bit],(1)))");

                    b.Property<string>("UsStateId")
                        .HasMaxLength(5)
                        .HasColumnType("nvarchar(5)");

                    b.HasKey("Id");

                    // Indexes the state code, which has no foreign key.
                    b.HasIndex(new[] { "UsStateId" }, "IX_Counties_UsStateId");

                    b.ToTable("Counties");
                });

            // Courses holds the course rows most other tables refer to.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.Course", b =>
                {
                    // No database default, so EF Core generates the Guid on the client for a new
                    // course whose Id is left unset.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    // Abbreviation, AdminRouteName, DisplayName and RouteName are required
                    // non-Unicode varchar columns.
                    b.Property<string>("Abbreviation")
                        .IsRequired()
                        .HasMaxLength(6)
                        .HasColumnType("varchar");

                    b.Property<string>("AdminRouteName")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar");

                    // A null CountryId on insert is omitted, so USA is stored.
                    b.Property<string>("CountryId")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(25)
                        .HasColumnType("varchar")
                        .HasDefaultValue("USA");

                    b.Property<string>("DisplayName")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("varchar");

                    b.Property<int?>("EmailId")
                        .HasColumnType("int");

                    // decimal(18,2) keeps two decimal places and up to 16 digits before the point.
                    b.Property<decimal?>("FeePrice")
                        .HasColumnType("decimal(18,2)");

                    // The same bool-default rule as Counties applies: false on insert is saved as
                    // true.
                    b.Property<bool>("IsActive")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("(CONVERT([bit],(1)))");

                    b.Property<string>("RouteName")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar");

                    // ShortName is nvarchar(20), the only Unicode text column of Courses.
                    b.Property<string>("ShortName")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    b.Property<string>("UsStateId")
                        .HasMaxLength(5)
                        .HasColumnType("varchar");

                    // Default key name PK_Courses, clustered by SQL Server's default.
                    b.HasKey("Id");

                    // Indexes the optional email account link and, separately, the state code.
                    b.HasIndex(new[] { "EmailId" }, "IX_Courses_EmailId");

                    b.HasIndex(new[] { "UsStateId" }, "IX_Courses_UsStateId");

                    b.ToTable("Courses");
                });

            // CourseSettings shares its primary key with Courses.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.CourseSetting", b =>
                {
                    // No value generation; Id must be an existing Course Id.
                    b.Property<Guid>("Id")
                        .HasColumnType("uniqueidentifier");

                    // smallint maximums, each at most 32,767.
                    b.Property<short>("MaxAuthSecurityFailures")
                        .HasColumnType("smallint");

                    b.Property<short>("MaxSecurityFailures")
                        .HasColumnType("smallint");

                    b.Property<int>("PvqCount")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("CourseSettings");
                });

            // Courts: identity key, short display name, active flag and required county.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.Court", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    b.Property<int>("CountyId")
                        .HasColumnType("int");

                    // At most 20 characters.
                    b.Property<string>("DisplayName")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    // The same bool-default rule applies: false on insert is saved as true.
                    b.Property<bool>("IsActive")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("(CONVERT([bit],(1)))");

                    b.HasKey("Id")
                        .HasName("Courts_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex(new[] { "CountyId" }, "IX_Courts_CountyId");

                    b.ToTable("Courts");
                });

            // DeliveryOptions caps its texts at 50 characters, while AdditionalPaymentItems allows
            // 150.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.DeliveryOption", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    b.Property<Guid>("CourseId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("Description")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("DisplayName")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<string>("DisplayTitle")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    // Nullable money with four decimal places.
                    b.Property<decimal?>("Price")
                        .HasColumnType("money");

                    b.Property<string>("ReceiptTitle")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.HasKey("Id")
                        .HasName("DeliveryOptions_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex(new[] { "CourseId" }, "IX_DeliveryOptions_CourseId");

                    b.ToTable("DeliveryOptions");
                });

            // DmvSurveyInfos is keyed by the course user's UserName.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.DmvSurveyInfo", b =>
                {
                    // This column is both the key and the foreign key, so it must match an
                    // existing ApplicationCourseUsers UserName.
                    b.Property<string>("UserName")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    // These flags default to 0 in the database, and false is the value EF omits,
                    // so an unset flag and an explicit false both store 0.
                    b.Property<bool>("AvailabilityChoice")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("(CONVERT([bit],(0)))");

                    b.Property<bool>("ConvenienceOfLocationChoice")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("(CONVERT([bit],(0)))");

                    b.Property<bool>("ConvenienceOfTimeChoice")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("(CONVERT([bit],(0)))");

                    b.Property<bool>("CostChoice")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("(CONVERT([bit],(0)))");

                    // The only optional rating; the other three are NOT NULL.
                    b.Property<string>("DeliverySatisfactionRating")
                        .HasMaxLength(3)
                        .HasColumnType("nvarchar(3)");

                    b.Property<string>("EaseOfUseRating")
                        .IsRequired()
                        .HasMaxLength(3)
                        .HasColumnType("nvarchar(3)");

                    b.Property<string>("InformationUsefulnessRating")
                        .IsRequired()
                        .HasMaxLength(3)
                        .HasColumnType("nvarchar(3)");

                    b.Property<bool>("OtherChoice")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("(CONVERT([bit],(0)))");

                    b.Property<string>("OtherChoiceReason")
                        .HasMaxLength(60)
                        .HasColumnType("nvarchar(60)");

                    b.Property<string>("ParticipantInterestRating")
                        .IsRequired()
                        .HasMaxLength(3)
                        .HasColumnType("nvarchar(3)");

                    b.HasKey("UserName")
                        .HasName("DmvSurveyInfos_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("UserName"), false);

                    b.ToTable("DmvSurveyInfos");
                });

            // EmailAccounts: identity key, address, password value and active flag.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.EmailAccount", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("Address")
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // The same bool-default rule applies: false on insert is saved as true.
                    b.Property<bool>("IsActive")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("(CONVERT([bit],(1)))");

                    b.Property<string>("Password")
                        .HasMaxLength(80)
                        .HasColumnType("nvarchar(80)");

                    // Default key name PK_EmailAccounts, clustered.
                    b.HasKey("Id");

                    b.ToTable("EmailAccounts");
                });

            // EmailVerificationLogs holds one row per course user.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.EmailVerificationLog", b =>
                {
                    b.Property<string>("UserName")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<DateTime?>("DateConfirmed")
                        .HasColumnType("datetime");

                    b.Property<DateTime>("DateCreated")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("DateExpiration")
                        .HasColumnType("datetime");

                    // Although Token is not a key, newid() fills it when it is left unset on
                    // insert, and EF reads the value back; a token set in code is sent as given.
                    b.Property<Guid>("Token")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier")
                        .HasDefaultValueSql("(newid())");

                    b.HasKey("UserName")
                        .HasName("EmailVerificationLogs_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("UserName"), false);

                    b.ToTable("EmailVerificationLogs");
                });

            // ErrorLogs has no foreign keys, so rows stay after the user they name is deleted.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.ErrorLog", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier")
                        .HasDefaultValueSql("(newid())");

                    b.Property<string>("AbsolutePath")
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    b.Property<string>("Args")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("DateCreated")
                        .HasColumnType("datetime");

                    b.Property<string>("ErrorMessage")
                        .HasColumnType("nvarchar(max)");

                    // LogLevel holds at most 6 characters.
                    b.Property<string>("LogLevel")
                        .HasMaxLength(6)
                        .HasColumnType("nvarchar(6)");

                    b.Property<string>("MachineName")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<string>("MessageType")
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    // StackTrace holds at most 50 characters; longer text fails on save.
                    b.Property<string>("StackTrace")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    // A StatusCode of 0 on insert counts as unset: EF omits it, the database
                    // stores 500 and EF reads 500 back, so a zero code cannot be recorded on
                    // insert.
                    b.Property<short>("StatusCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("smallint")
                        .HasDefaultValueSql("((500))");

                    b.Property<string>("UserName")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.HasKey("Id")
                        .HasName("ErrorLogs_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    // Apart from the nonclustered key, this table has no index, so queries by date
                    // or user scan it.
                    b.ToTable("ErrorLogs");
                });

            // Exams belong to a course and carry counts, a duration and an active flag.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.Exam", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    // A nullable smallint, so the attempts count may be left empty.
                    b.Property<short?>("Attempts")
                        .HasColumnType("smallint");

                    b.Property<short>("CorrectAnswers")
                        .HasColumnType("smallint");

                    b.Property<Guid>("CourseId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    // The same bool-default rule applies: false on insert is saved as true.
                    b.Property<bool>("IsActive")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("(CONVERT([bit],(1)))");

                    b.Property<short>("QuestionsCount")
                        .HasColumnType("smallint");

                    // SQL Server time holds values from zero up to just under 24 hours, so a
                    // TimeSpan of a day or more, or a negative one, cannot be stored.
                    b.Property<TimeSpan?>("TimeDuration")
                        .HasColumnType("time");

                    b.Property<string>("Title")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("Id")
                        .HasName("Exams_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex(new[] { "CourseId" }, "IX_Exams_CourseId");

                    b.ToTable("Exams");
                });

            // ExamQuestions belong to an exam.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.ExamQuestion", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    b.Property<int>("ExamId")
                        .HasColumnType("int");

                    b.Property<string>("Question")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    // Type is required text of up to 50 characters.
                    b.Property<string>("Type")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.HasKey("Id")
                        .HasName("ExamQuestions_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex(new[] { "ExamId" }, "IX_ExamQuestions_ExamId");

                    b.ToTable("ExamQuestions");
                });

            // ExamQuestionAnswers hold answer text and a correctness flag per question.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.ExamQuestionAnswer", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("Answer")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("ExamQuestionId")
                        .HasColumnType("int");

                    b.Property<bool>("IsCorrect")
                        .HasColumnType("bit");

                    b.HasKey("Id")
                        .HasName("ExamQuestionAnswers_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex(new[] { "ExamQuestionId" }, "IX_ExamQuestionAnswers_ExamQuestionId");

                    b.ToTable("ExamQuestionAnswers");
                });

            // ExamStudents links a course user to an exam with start and end times, status and a
            // failure flag.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.ExamStudent", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier")
                        .HasDefaultValueSql("(newid())");

                    // DateEnd is nullable, but DateStart is required datetime with no default, so
                    // it must be set before insert.
                    b.Property<DateTime?>("DateEnd")
                        .HasColumnType("datetime");

                    b.Property<DateTime>("DateStart")
                        .HasColumnType("datetime");

                    b.Property<int>("ExamId")
                        .HasColumnType("int");

                    b.Property<bool>("IsExamFailed")
                        .HasColumnType("bit");

                    // Status is required and holds at most 10 characters.
                    b.Property<string>("Status")
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<string>("UserName")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.HasKey("Id")
                        .HasName("ExamStudents_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    // One index per foreign key.
                    b.HasIndex(new[] { "ExamId" }, "IX_ExamStudents_ExamId");

                    b.HasIndex(new[] { "UserName" }, "IX_ExamStudents_UserName");

                    b.ToTable("ExamStudents");
                });

            // ExamStudentValidations ties an ExamStudent row to a correct answer and an optional
            // chosen answer.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.ExamStudentValidation", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier")
                        .HasDefaultValueSql("(newid())");

                    // CorrectAnswerId is required and UserAnswerId is nullable; both point at
                    // ExamQuestionAnswers.
                    b.Property<int>("CorrectAnswerId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("DateEnd")
                        .HasColumnType("datetime");

                    b.Property<DateTime>("DateStart")
                        .HasColumnType("datetime");

                    b.Property<Guid>("ExamStudentId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<bool>("IsFailed")
                        .HasColumnType("bit");

                    b.Property<int?>("UserAnswerId")
                        .HasColumnType("int");

                    b.HasKey("Id")
                        .HasName("ExamStudentValidations_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    // One index per foreign key, serving the delete checks from
                    // ExamQuestionAnswers and the cascade from ExamStudents.
                    b.HasIndex(new[] { "CorrectAnswerId" }, "IX_ExamStudentValidations_CorrectAnswerId");

                    b.HasIndex(new[] { "ExamStudentId" }, "IX_ExamStudentValidations_ExamStudentId");

                    b.HasIndex(new[] { "UserAnswerId" }, "IX_ExamStudentValidations_UserAnswerId");

                    b.ToTable("ExamStudentValidations");
                });

            // HowFinds holds display options, optionally tied to a course.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.HowFind", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    // A nullable CourseId, so a HowFind may belong to no course.
                    b.Property<Guid?>("CourseId")
                        .HasColumnType("uniqueidentifier");

                    // DisplayName is required and holds up to 100 characters.
                    b.Property<string>("DisplayName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.HasKey("Id")
                        .HasName("HowFinds_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex(new[] { "CourseId" }, "IX_HowFinds_CourseId");

                    b.ToTable("HowFinds");
                });

            // IdentityCheckpoints records a user name with unit and page numbers and a flag.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.IdentityCheckpoint", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    // Because DateTime is not nullable, only its default value counts as unset. In
                    // that case EF omits the column, getdate() stores the server's local time and
                    // EF reads it back; any other value is sent as given.
                    b.Property<DateTime>("DateCreated")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("(getdate())");

                    b.Property<bool>("IsPVQAnswered")
                        .HasColumnType("bit");

                    // Unit and page numbers are int here, while ApplicationCourseUser's position
                    // fields are smallint.
                    b.Property<int>("PageNumber")
                        .HasColumnType("int");

                    b.Property<int>("UnitNumber")
                        .HasColumnType("int");

                    // UserName is nvarchar(max) with no index or foreign key, so it is not checked
                    // against ApplicationCourseUsers and not deleted with them.
                    b.Property<string>("UserName")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    // The key constraint is named IdentityCheckpoint_pk.
                    b.HasKey("Id")
                        .HasName("IdentityCheckpoint_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.ToTable("IdentityCheckpoints");
                });

            // IdentityQuestionAnswers has the same shape as ContentQuestionAnswers and also hangs
            // from IdentityCheckpoints.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.IdentityQuestionAnswer", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("Answer")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    // A plain int with no foreign key.
                    b.Property<int>("AnswerId")
                        .HasColumnType("int");

                    b.Property<DateTime>("DateCreated")
                        .HasColumnType("datetime2");

                    b.Property<int>("IdentityCheckpointId")
                        .HasColumnType("int");

                    b.Property<bool>("IsCorrect")
                        .HasColumnType("bit");

                    b.Property<string>("Question")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("Id");

                    // Default-named index, used by the cascade from IdentityCheckpoints.
                    b.HasIndex("IdentityCheckpointId");

                    b.ToTable("IdentityQuestionAnswers");
                });

            // PaymentLogs stores request and response text per payment status.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.PaymentLog", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier")
                        .HasDefaultValueSql("(newid())");

                    b.Property<DateTime>("DateCreated")
                        .HasColumnType("datetime");

                    // Request and Response are both required unbounded text.
                    b.Property<string>("Request")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Response")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    // The foreign key goes to PaymentStatuses rather than straight to
                    // ApplicationCourseUsers, though both carry the same UserName value.
                    b.Property<string>("UserName")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.HasKey("Id")
                        .HasName("PaymentLogs_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex(new[] { "UserName" }, "IX_PaymentLogs_UserName");

                    b.ToTable("PaymentLogs");
                });

            // PaymentStatuses holds one row per course user.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.PaymentStatus", b =>
                {
                    // This column is the key and the foreign key to ApplicationCourseUsers, and it
                    // is also the principal key that payment logs, transactions and purchased
                    // items refer to.
                    b.Property<string>("UserName")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    // Required, so each status must name an affiliate course cost.
                    b.Property<int>("AffiliateCourseCostId")
                        .HasColumnType("int");

                    // DatePayment is nullable datetime.
                    b.Property<DateTime?>("DatePayment")
                        .HasColumnType("datetime");

                    b.Property<int?>("DeliveryOptionId")
                        .HasColumnType("int");

                    // DeliveryPrice and Price are non-nullable money.
                    b.Property<decimal>("DeliveryPrice")
                        .HasColumnType("money");

                    b.Property<bool>("IsApproved")
                        .HasColumnType("bit");

                    // Defaults to 0, so unset and false both store 0.
                    b.Property<bool>("IsEmailCertificateCopy")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("(CONVERT([bit],(0)))");

                    // Sized at 20 to match the string keys of PrePaidCodes and PromotionalCodes
                    // that these columns refer to.
                    b.Property<string>("PrePaidCodeId")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    b.Property<decimal>("Price")
                        .HasColumnType("money");

                    b.Property<string>("PromotionalCodeId")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    // Status is required and holds at most 10 characters.
                    b.Property<string>("Status")
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.HasKey("UserName")
                        .HasName("PaymentStatuses_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("UserName"), false);

                    // Unnamed, so EF names it IX_PaymentStatuses_PrePaidCodeId.
                    b.HasIndex("PrePaidCodeId");

                    b.HasIndex(new[] { "AffiliateCourseCostId" }, "IX_PaymentStatuses_AffiliateCourseCostId");

                    b.HasIndex(new[] { "DeliveryOptionId" }, "IX_PaymentStatuses_DeliveryOptionId");

                    b.HasIndex(new[] { "PromotionalCodeId" }, "IX_PaymentStatuses_PromotionalCodeId");

                    b.ToTable("PaymentStatuses");
                });

            // PaymentTransactions records one processed payment per row under a payment status.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.PaymentTransaction", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier")
                        .HasDefaultValueSql("(newid())");

                    // Amount is non-nullable money.
                    b.Property<decimal>("Amount")
                        .HasColumnType("money");

                    // AuthCode is required and holds at most 6 characters.
                    b.Property<string>("AuthCode")
                        .IsRequired()
                        .HasMaxLength(6)
                        .HasColumnType("nvarchar(6)");

                    // datetime2 with no default.
                    b.Property<DateTime>("DateCreated")
                        .HasColumnType("datetime2");

                    b.Property<string>("PaymentType")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    // Pnref is required and holds at most 12 characters.
                    b.Property<string>("Pnref")
                        .IsRequired()
                        .HasMaxLength(12)
                        .HasColumnType("nvarchar(12)");

                    b.Property<string>("ResponseMessage")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    // Result is a plain int with no constraint on its values.
                    b.Property<int>("Result")
                        .HasColumnType("int");

                    b.Property<string>("TransactionId")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    // Foreign key to PaymentStatuses by UserName.
                    b.Property<string>("UserName")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.HasKey("Id")
                        .HasName("PaymentTransactions_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex(new[] { "UserName" }, "IX_PaymentTransactions_UserName");

                    b.ToTable("PaymentTransactions");
                });

            // PaymentTransactionItems holds the lines of a transaction.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.PaymentTransactionItem", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier")
                        .HasDefaultValueSql("(newid())");

                    // A nullable link to AdditionalPaymentItems; lines without an item keep null.
                    b.Property<int?>("AdditionalPaymentItemId")
                        .HasColumnType("int");

                    b.Property<decimal>("Amount")
                        .HasColumnType("money");

                    // Description, ReceiptTitle and Reference are required and capped at 255
                    // characters.
                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    b.Property<Guid>("PaymentTransactionId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("ReceiptTitle")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    b.Property<string>("Reference")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    b.HasKey("Id")
                        .HasName("PaymentTransactionItems_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    // Both indexes take EF's default names.
                    b.HasIndex("AdditionalPaymentItemId");

                    b.HasIndex("PaymentTransactionId");

                    b.ToTable("PaymentTransactionItems");
                });

            // PermitDocuments holds one row per course user, keyed by UserName.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.PermitDocument", b =>
                {
                    b.Property<string>("UserName")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    // Required short texts: Class holds up to 5 characters, IdentityNumber 9 and
                    // Number 15.
                    b.Property<string>("Class")
                        .IsRequired()
                        .HasMaxLength(5)
                        .HasColumnType("nvarchar(5)");

                    // Nullable datetime.
                    b.Property<DateTime?>("DateExpiration")
                        .HasColumnType("datetime");

                    b.Property<string>("IdentityNumber")
                        .IsRequired()
                        .HasMaxLength(9)
                        .HasColumnType("nvarchar(9)");

                    b.Property<string>("Number")
                        .IsRequired()
                        .HasMaxLength(15)
                        .HasColumnType("nvarchar(15)");

                    b.HasKey("UserName")
                        .HasName("PermitDocuments_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("UserName"), false);

                    b.ToTable("PermitDocuments");
                });

            // PersonalValidationQuestions holds question text per course.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.PersonalValidationQuestion", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    b.Property<Guid>("CourseId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("Question")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    // The key constraint is named PvqQuestions_pk rather than after the table.
                    b.HasKey("Id")
                        .HasName("PvqQuestions_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex(new[] { "CourseId" }, "IX_PersonalValidationQuestions_CourseId");

                    b.ToTable("PersonalValidationQuestions");
                });

            // PrePaidCodes is keyed by the code text itself.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.PrePaidCode", b =>
                {
                    // No generation: the caller supplies the code of up to 20 characters, and
                    // inserting a code that already exists fails on the key.
                    b.Property<string>("Code")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    // Buyer is required and holds up to 50 characters.
                    b.Property<string>("Buyer")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<Guid>("CourseId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime?>("DateActivated")
                        .HasColumnType("datetime");

                    b.Property<DateTime>("DateCreated")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("DateExpiration")
                        .HasColumnType("datetime");

                    // IncludeECertificate has no database default.
                    b.Property<bool>("IncludeECertificate")
                        .HasColumnType("bit");

                    // The same bool-default rule applies: false on insert is saved as true.
                    b.Property<bool>("IsActive")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("(CONVERT([bit],(1)))");

                    b.Property<int?>("ReasonCodeId")
                        .HasColumnType("int");

                    // A nullable UserName, so a code need not reference a course user.
                    b.Property<string>("UserName")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.HasKey("Code")
                        .HasName("PrePaidCodes_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Code"), false);

                    b.HasIndex(new[] { "CourseId" }, "IX_PrePaidCodes_CourseId");

                    b.HasIndex(new[] { "ReasonCodeId" }, "IX_PrePaidCodes_ReasonCodeId");

                    b.HasIndex(new[] { "UserName" }, "IX_PrePaidCodes_UserName");

                    b.ToTable("PrePaidCodes");
                });

            // PromotionalCodes is also keyed by its code text.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.PromotionalCode", b =>
                {
                    b.Property<string>("Code")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    // Required links to an affiliate and a course, plus an optional reason code.
                    b.Property<int>("AffiliateId")
                        .HasColumnType("int");

                    b.Property<Guid>("CourseId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("DateCreated")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("DateExpiration")
                        .HasColumnType("datetime");

                    b.Property<bool>("IsActive")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("(CONVERT([bit],(1)))");

                    // Non-nullable money.
                    b.Property<decimal>("Price")
                        .HasColumnType("money");

                    b.Property<int?>("ReasonCodeId")
                        .HasColumnType("int");

                    b.HasKey("Code")
                        .HasName("PromotionalCodes_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Code"), false);

                    b.HasIndex(new[] { "AffiliateId" }, "IX_PromotionalCodes_AffiliateId");

                    b.HasIndex(new[] { "CourseId" }, "IX_PromotionalCodes_CourseId");

                    b.HasIndex(new[] { "ReasonCodeId" }, "IX_PromotionalCodes_ReasonCodeId");

                    b.ToTable("PromotionalCodes");
                });

            // PurchasedItems records items bought under a payment status.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.PurchasedItem", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier")
                        .HasDefaultValueSql("(newid())");

                    // A nullable link to AdditionalPaymentItems.
                    b.Property<int?>("AdditionalPaymentItemId")
                        .HasColumnType("int");

                    b.Property<decimal>("Amount")
                        .HasColumnType("money");

                    b.Property<string>("DisplayName")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    b.Property<string>("ReceiptTitle")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    // Foreign key to PaymentStatuses by UserName.
                    b.Property<string>("UserName")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.HasKey("Id")
                        .HasName("PurchasedItems_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex(new[] { "AdditionalPaymentItemId" }, "IX_PurchasedItems_AdditionalPaymentItemId");

                    b.HasIndex(new[] { "UserName" }, "IX_PurchasedItems_UserName");

                    b.ToTable("PurchasedItems");
                });

            // PvqAnswers holds ordered answer texts per question.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.PvqAnswer", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    // Answer is required and holds up to 150 characters.
                    b.Property<string>("Answer")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // tinyint maps to byte, so Order ranges from 0 to 255; nothing here makes it
                    // unique within a question.
                    b.Property<byte>("Order")
                        .HasColumnType("tinyint");

                    b.Property<int>("QuestionId")
                        .HasColumnType("int");

                    b.HasKey("Id")
                        .HasName("PvqAnswer_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex(new[] { "QuestionId" }, "IX_PvqAnswers_QuestionId");

                    b.ToTable("PvqAnswers");
                });

            // PvqUserAnswers links a course user to an optional chosen answer.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.PvqUserAnswer", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier")
                        .HasDefaultValueSql("(newid())");

                    // A nullable link to PvqAnswers.
                    b.Property<int?>("PvqAnswerId")
                        .HasColumnType("int");

                    b.Property<string>("UserName")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.HasKey("Id")
                        .HasName("PvqUserAnswers_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex(new[] { "PvqAnswerId" }, "IX_PvqUserAnswers_PvqAnswerId");

                    b.HasIndex(new[] { "UserName" }, "IX_PvqUserAnswers_UserName");

                    b.ToTable("PvqUserAnswers");
                });

            // PvqValidations links a course user's answer to an optional expected answer and unit
            // page.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.PvqValidation", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier")
                        .HasDefaultValueSql("(newid())");

                    // getdate() applies only to inserts that leave the value unset, and nothing
                    // here refreshes DateUpdated on later updates, so code must set it.
                    b.Property<DateTime>("DateCreated")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("(getdate())");

                    b.Property<DateTime>("DateUpdated")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("(getdate())");

                    // Nullable expiration.
                    b.Property<DateTime?>("ExpirationDate")
                        .HasColumnType("datetime");

                    b.Property<bool>("IsFailed")
                        .HasColumnType("bit");

                    // UnitPageId and ValidationAnswerId are nullable, while UserAnswerId is
                    // required.
                    b.Property<int?>("UnitPageId")
                        .HasColumnType("int");

                    b.Property<Guid>("UserAnswerId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("UserName")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<int?>("ValidationAnswerId")
                        .HasColumnType("int");

                    b.HasKey("Id")
                        .HasName("PvqValidations_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    // Indexes on all four foreign keys.
                    b.HasIndex(new[] { "UnitPageId" }, "IX_PvqValidations_UnitPageId");

                    b.HasIndex(new[] { "UserAnswerId" }, "IX_PvqValidations_UserAnswerId");

                    b.HasIndex(new[] { "UserName" }, "IX_PvqValidations_UserName");

                    b.HasIndex(new[] { "ValidationAnswerId" }, "IX_PvqValidations_ValidationAnswerId");

                    b.ToTable("PvqValidations");
                });

            // PvqValidationLogs keeps text entries per validation.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.PvqValidationLog", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier")
                        .HasDefaultValueSql("(newid())");

                    // The getdate() default applies on insert when the value is left unset.
                    b.Property<DateTime>("DateCreated")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("(getdate())");

                    b.Property<string>("MessageLog")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    // Path is required and holds up to 255 characters.
                    b.Property<string>("Path")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    b.Property<Guid>("ValidationId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id")
                        .HasName("PvqValidationLogs_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex(new[] { "ValidationId" }, "IX_PvqValidationLogs_ValidationId");

                    b.ToTable("PvqValidationLogs");
                });

            // ReasonCodes holds reason entries per course.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.ReasonCode", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    b.Property<Guid>("CourseId")
                        .HasColumnType("uniqueidentifier");

                    // Description and Details are required unbounded text; DisplayName is capped
                    // at 255 characters.
                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Details")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("DisplayName")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    b.HasKey("Id")
                        .HasName("ReasonCodes_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex(new[] { "CourseId" }, "IX_ReasonCodes_CourseId");

                    b.ToTable("ReasonCodes");
                });

            // Students holds personal data that enrolments, addresses, licenses and a policy refer
            // to.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.Student", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    // Non-nullable datetime with no default, so DateOfBirth must be set before
                    // insert.
                    b.Property<DateTime>("DateOfBirth")
                        .HasColumnType("datetime");

                    b.Property<string>("FirstName")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    // A null Gender on insert is omitted and the database stores X; the column
                    // holds a single character.
                    b.Property<string>("Gender")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(1)
                        .HasColumnType("nvarchar(1)")
                        .HasDefaultValueSql("('X')");

                    b.Property<string>("LastName")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    // MiddleName and Suffix are NOT NULL, so a student without them still needs a
                    // non-null value.
                    b.Property<string>("MiddleName")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<string>("Suffix")
                        .IsRequired()
                        .HasMaxLength(7)
                        .HasColumnType("nvarchar(7)");

                    // Default key name PK_Students, clustered.
                    b.HasKey("Id");

                    b.ToTable("Students");
                });

            // StudentAddresses holds address rows per student.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.StudentAddress", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("City")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    // IsUnicode(false) gives varchar(25); a null value on insert is omitted, so
                    // USA is stored.
                    b.Property<string>("CountryId")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(25)
                        .IsUnicode(false)
                        .HasColumnType("varchar(25)")
                        .HasDefaultValue("USA");

                    // A nullable county link.
                    b.Property<int?>("CountyId")
                        .HasColumnType("int");

                    // No default and no uniqueness rule, so a student may have several billing
                    // addresses or none.
                    b.Property<bool>("IsBillingAddress")
                        .HasColumnType("bit");

                    b.Property<string>("Street")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    b.Property<int>("StudentId")
                        .HasColumnType("int");

                    // A required non-Unicode varchar(5) with no foreign key.
                    b.Property<string>("UsStateId")
                        .IsRequired()
                        .HasMaxLength(5)
                        .IsUnicode(false)
                        .HasColumnType("varchar(5)");

                    // ZipCode is required and holds up to 10 characters.
                    b.Property<string>("ZipCode")
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.HasKey("Id")
                        .HasName("StudentAddresses_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex(new[] { "CountyId" }, "IX_StudentAddresses_CountyId");

                    b.HasIndex(new[] { "StudentId" }, "IX_StudentAddresses_StudentId");

                    // Indexes the state code.
                    b.HasIndex(new[] { "UsStateId" }, "IX_StudentAddresses_UsStateId");

                    b.ToTable("StudentAddresses");
                });

            // StudentLicenses holds license rows per student.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.StudentLicense", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier")
                        .HasDefaultValueSql("(newid())");

                    // The same USA default as StudentAddresses.
                    b.Property<string>("CountryId")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(25)
                        .IsUnicode(false)
                        .HasColumnType("varchar(25)")
                        .HasDefaultValue("USA");

                    b.Property<DateTime?>("DateExpiration")
                        .HasColumnType("datetime");

                    // LicenseNumber is required, holds up to 20 characters and is not unique.
                    b.Property<string>("LicenseNumber")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    b.Property<int>("StudentId")
                        .HasColumnType("int");

                    b.Property<string>("UsStateId")
                        .IsRequired()
                        .HasMaxLength(5)
                        .IsUnicode(false)
                        .HasColumnType("varchar(5)");

                    b.HasKey("Id")
                        .HasName("StudentLicenses_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex(new[] { "StudentId" }, "IX_StudentLicenses_StudentId");

                    b.HasIndex(new[] { "UsStateId" }, "IX_StudentLicenses_UsStateId");

                    b.ToTable("StudentLicenses");
                });

            // StudentLogs keeps log entries per course user.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.StudentLog", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier")
                        .HasDefaultValueSql("(newid())");

                    // Args, Message, Type and UrlPath are required unbounded text.
                    b.Property<string>("Args")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    // The getdate() default applies on insert when the value is left unset.
                    b.Property<DateTime>("DateCreated")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("(getdate())");

                    // Level is required and holds up to 10 characters.
                    b.Property<string>("Level")
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<string>("Message")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Type")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("UrlPath")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("UserName")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.HasKey("Id")
                        .HasName("StudentLog_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex(new[] { "UserName" }, "IX_StudentLogs_UserName");

                    b.ToTable("StudentLogs");
                });

            // StudentPolicies holds at most one row per student.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.StudentPolicy", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    b.Property<DateTime?>("DateReported")
                        .HasColumnType("datetime");

                    b.Property<string>("FileName")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    // PolicyNumber is required and holds up to 10 characters.
                    b.Property<string>("PolicyNumber")
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<string>("PolicyType")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("StudentId")
                        .HasColumnType("int");

                    b.HasKey("Id")
                        .HasName("StudentPolicies_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    // This unique index makes the student link one-to-one and takes EF's default
                    // name IX_StudentPolicies_StudentId; inserting a second policy for the same
                    // student fails here.
                    b.HasIndex("StudentId")
                        .IsUnique();

                    // A second, non-unique index on the same column; its database name ends in 1
                    // so it does not clash with the unique index's name.
                    b.HasIndex(new[] { "StudentId" }, "IX_StudentPolicies_StudentId")
                        .HasDatabaseName("IX_StudentPolicies_StudentId1");

                    b.ToTable("StudentPolicies");
                });

            // StudentPolicyHistory keeps earlier file names per policy.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.StudentPolicyHistory", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    // datetime2 with no default.
                    b.Property<DateTime>("DateCreated")
                        .HasColumnType("datetime2");

                    b.Property<string>("FileName")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("StudentPolicyId")
                        .HasColumnType("int");

                    b.HasKey("Id")
                        .HasName("StudentPolicyHistory_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex(new[] { "StudentPolicyId" }, "IX_StudentPolicyHistory_StudentPolicyId");

                    // The table name is singular.
                    b.ToTable("StudentPolicyHistory");
                });

            // StudentWebMessages holds messages per course user.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.StudentWebMessage", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier")
                        .HasDefaultValueSql("(newid())");

                    b.Property<DateTime>("DateCreated")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("DateExpiration")
                        .HasColumnType("datetime");

                    // The default ((1)) follows the same bool rule: false on insert is saved as
                    // true.
                    b.Property<bool>("IsActive")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((1))");

                    b.Property<string>("Message")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    // UrlPath is optional and holds up to 255 characters.
                    b.Property<string>("UrlPath")
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    b.Property<string>("UserName")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.HasKey("Id")
                        .HasName("StudentWebMessages_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex(new[] { "UserName" }, "IX_StudentWebMessages_UserName");

                    b.ToTable("StudentWebMessages");
                });

            // SurveyQuestions holds question text per course.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.SurveyQuestion", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    b.Property<Guid>("CourseId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("Question")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("Id")
                        .HasName("SurveyQuestions_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    // Default-named index.
                    b.HasIndex("CourseId");

                    b.ToTable("SurveyQuestions");
                });

            // SurveyQuestionAnswers holds answer choices per survey question.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.SurveyQuestionAnswer", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("Answer")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    // No default.
                    b.Property<bool>("CustomAnswerRequired")
                        .HasColumnType("bit");

                    // Non-Unicode varchar(255).
                    b.Property<string>("RegexValidation")
                        .HasMaxLength(255)
                        .IsUnicode(false)
                        .HasColumnType("varchar(255)");

                    // A nullable score.
                    b.Property<int?>("Score")
                        .HasColumnType("int");

                    b.Property<int>("SurveyQuestionId")
                        .HasColumnType("int");

                    b.HasKey("Id")
                        .HasName("SurveyQuestionAnswers_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    // Default-named index.
                    b.HasIndex("SurveyQuestionId");

                    b.ToTable("SurveyQuestionAnswers");
                });

            // SurveyUserAnswers records a course user's chosen survey answer with optional free
            // text.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.SurveyUserAnswer", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier")
                        .HasDefaultValueSql("(newid())");

                    // Optional free text of up to 150 characters.
                    b.Property<string>("Answer")
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // The column is named SurveyAnswerId although it refers to
                    // SurveyQuestionAnswers.
                    b.Property<int>("SurveyAnswerId")
                        .HasColumnType("int");

                    b.Property<string>("UserName")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.HasKey("Id")
                        .HasName("SurveyUserAnswer_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    // Both indexes take default names.
                    b.HasIndex("SurveyAnswerId");

                    b.HasIndex("UserName");

                    b.ToTable("SurveyUserAnswers");
                });

            // Units holds numbered units per course.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.Unit", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    b.Property<Guid>("CourseId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("DisplayTitle")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    // smallint with no unique index per course, so two units of one course may
                    // share a Number.
                    b.Property<short>("Number")
                        .HasColumnType("smallint");

                    b.HasKey("Id")
                        .HasName("Units_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex(new[] { "CourseId" }, "IX_Units_CourseId");

                    b.ToTable("Units");
                });

            // UnitPages holds numbered pages per unit.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.UnitPage", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    // ActionStatus is required and holds up to 10 characters.
                    b.Property<string>("ActionStatus")
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<string>("DisplayTitle")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<short>("Number")
                        .HasColumnType("smallint");

                    // Non-nullable time, so the value must be under 24 hours and not negative.
                    b.Property<TimeSpan>("TimeDuration")
                        .HasColumnType("time");

                    b.Property<int>("UnitId")
                        .HasColumnType("int");

                    b.HasKey("Id")
                        .HasName("UnitPages_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex(new[] { "UnitId" }, "IX_UnitPages_UnitId");

                    b.ToTable("UnitPages");
                });

            // UnitQuizzes belong to a unit and optionally to a page.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.UnitQuiz", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    b.Property<short?>("Attempts")
                        .HasColumnType("smallint");

                    b.Property<short>("CorrectAnswers")
                        .HasColumnType("smallint");

                    // Description is nullable here, unlike in Exams.
                    b.Property<string>("Description")
                        .HasColumnType("nvarchar(max)");

                    // The ((1)) default follows the same bool rule.
                    b.Property<bool>("IsActive")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((1))");

                    b.Property<short>("QuestionsCount")
                        .HasColumnType("smallint");

                    b.Property<TimeSpan?>("TimeDuration")
                        .HasColumnType("time");

                    b.Property<string>("Title")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("UnitId")
                        .HasColumnType("int");

                    // A nullable page link.
                    b.Property<int?>("UnitPageId")
                        .HasColumnType("int");

                    b.HasKey("Id")
                        .HasName("UnitQuizzes_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex("UnitPageId");

                    b.HasIndex(new[] { "UnitId" }, "IX_UnitQuizzes_UnitId");

                    b.ToTable("UnitQuizzes");
                });

            // UnitQuizQuestions belong to a quiz.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.UnitQuizQuestion", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    // Question is nullable here, unlike in ExamQuestions.
                    b.Property<string>("Question")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Type")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<int>("UnitQuizId")
                        .HasColumnType("int");

                    b.HasKey("Id")
                        .HasName("UnitQuizQuestions_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex(new[] { "UnitQuizId" }, "IX_UnitQuizQuestions_UnitQuizId");

                    b.ToTable("UnitQuizQuestions");
                });

            // UnitQuizQuestionAnswers holds answer text and a correctness flag per quiz question.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.UnitQuizQuestionAnswer", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("Answer")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("IsCorrect")
                        .HasColumnType("bit");

                    b.Property<int>("QuestionId")
                        .HasColumnType("int");

                    b.HasKey("Id")
                        .HasName("UnitQuizQuestionAnswers_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex(new[] { "QuestionId" }, "IX_UnitQuizQuestionAnswers_QuestionId");

                    b.ToTable("UnitQuizQuestionAnswers");
                });

            // UnitQuizStudents links a course user to a quiz with times, status and a failure
            // flag.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.UnitQuizStudent", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier")
                        .HasDefaultValueSql("(newid())");

                    b.Property<DateTime?>("DateEnd")
                        .HasColumnType("datetime");

                    b.Property<DateTime>("DateStart")
                        .HasColumnType("datetime");

                    b.Property<bool>("IsQuizFailed")
                        .HasColumnType("bit");

                    b.Property<int>("QuizId")
                        .HasColumnType("int");

                    b.Property<string>("Status")
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<string>("UserName")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    // The key constraint is named QuizStudents_pk.
                    b.HasKey("Id")
                        .HasName("QuizStudents_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex(new[] { "QuizId" }, "IX_UnitQuizStudents_QuizId");

                    b.HasIndex(new[] { "UserName" }, "IX_UnitQuizStudents_UserName");

                    b.ToTable("UnitQuizStudents");
                });

            // UnitQuizStudentValidations ties a quiz attempt to a correct answer and an optional
            // chosen answer.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.UnitQuizStudentValidation", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier")
                        .HasDefaultValueSql("(newid())");

                    b.Property<int>("CorrectAnswerId")
                        .HasColumnType("int");

                    // DateEnd is datetime2, while DateStart below is datetime with a getdate()
                    // default.
                    b.Property<DateTime?>("DateEnd")
                        .HasColumnType("datetime2");

                    // The getdate() default applies only when DateStart is left unset on insert.
                    b.Property<DateTime>("DateStart")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("(getdate())");

                    b.Property<bool>("IsFailed")
                        .HasColumnType("bit");

                    b.Property<Guid>("QuizStudentId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<int?>("UserAnswerId")
                        .HasColumnType("int");

                    b.HasKey("Id")
                        .HasName("UnitQuizStudentValidations_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex(new[] { "CorrectAnswerId" }, "IX_UnitQuizStudentValidations_CorrectAnswerId");

                    b.HasIndex(new[] { "QuizStudentId" }, "IX_UnitQuizStudentValidations_QuizStudentId");

                    b.HasIndex(new[] { "UserAnswerId" }, "IX_UnitQuizStudentValidations_UserAnswerId");

                    b.ToTable("UnitQuizStudentValidations");
                });

            // UserComment records change notes that link an ApplicationUser and a course user.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.UserComment", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier")
                        .HasDefaultValueSql("(newid())");

                    // Comment holds up to 255 characters; CommentType, NewData and PreviousData
                    // are unbounded.
                    b.Property<string>("Comment")
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    b.Property<string>("CommentType")
                        .HasColumnType("nvarchar(max)");

                    // The getdate() default applies on insert when the value is left unset.
                    b.Property<DateTime>("DateCreated")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("(getdate())");

                    b.Property<string>("NewData")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("PreviousData")
                        .HasColumnType("nvarchar(max)");

                    // Both UserId and UserName are required.
                    b.Property<int>("UserId")
                        .HasColumnType("int");

                    b.Property<string>("UserName")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.HasKey("Id")
                        .HasName("UserComments_pk");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex(new[] { "UserId" }, "IX_UserComment_UserId");

                    b.HasIndex(new[] { "UserName" }, "IX_UserComment_UserName");

                    // The table is named UserComment, and the null schema leaves it in the
                    // database's default schema.
                    b.ToTable("UserComment", (string)null);
                });

            // The second pass declares relationships. Each block names both navigations, the
            // foreign key and the delete behavior that migrations write into the constraint. Where
            // no OnDelete appears, the constraint gets no ON DELETE action.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.AdditionalPaymentItem", b =>
                {
                    // Cascade lets the database delete a course's items. An item that is still
                    // referenced by transaction items or purchased items stops that cascade,
                    // because those constraints take no action.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.Course", "Course")
                        .WithMany("AdditionalPaymentItems")
                        .HasForeignKey("CourseId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_AdditionalPaymentItems_ToCourses");

                    b.Navigation("Course");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.AdminSiteSetting", b =>
                {
                    // A one-to-one relationship through a shared key: AdminSiteSettings.Id is the
                    // foreign key to ApplicationUsers, and deleting the user deletes the settings
                    // row.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.ApplicationUser", "IdNavigation")
                        .WithOne("AdminSiteSetting")
                        .HasForeignKey("Solvofen.Contexts.ApplicationDb.Entities.AdminSiteSetting", "Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_AdminSiteSettings_ToCourseUsers");

                    b.Navigation("IdNavigation");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.AffiliateCourseCost", b =>
                {
                    // Affiliate and Course each cascade here from different roots, so deleting
                    // either one removes the cost. A cost that is referenced by a payment status
                    // blocks that delete.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.Affiliate", "Affiliate")
                        .WithMany("AffiliateCourseCosts")
                        .HasForeignKey("AffiliateId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_AffiliateCourseCosts_ToAffiliates");

                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.Course", "Course")
                        .WithMany("AffiliateCourseCosts")
                        .HasForeignKey("CourseId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_AffiliateCourseCosts_ToCourses");

                    b.Navigation("Affiliate");

                    b.Navigation("Course");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.ApplicationCourseUser", b =>
                {
                    // Deleting a course deletes all of its enrolments, and through them each
                    // enrolment's one-to-one rows, logs and answers that cascade from
                    // ApplicationCourseUsers.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.Course", "Course")
                        .WithMany("ApplicationCourseUsers")
                        .HasForeignKey("CourseId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_ApplicationCourseUsers_ToCourses");

                    // Optional, with no delete action: EF nulls HowFindId on tracked enrolments
                    // when a HowFind is deleted, and untracked enrolments block the delete.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.HowFind", "HowFind")
                        .WithMany("ApplicationCourseUsers")
                        .HasForeignKey("HowFindId")
                        .HasConstraintName("FK_ApplicationCourseUsers_ToHowFinds");

                    // Optional, with the same no-action rule as HowFind.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.ReasonCode", "ReasonCode")
                        .WithMany("ApplicationCourseUsers")
                        .HasForeignKey("ReasonCodeId")
                        .HasConstraintName("FK_ApplicationCourseUsers_ToReasonCodes");

                    // Deleting a student deletes their enrolments.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.Student", "Student")
                        .WithMany("ApplicationCourseUsers")
                        .HasForeignKey("StudentId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_ApplicationCourseUsers_ToStudent");

                    b.Navigation("Course");

                    b.Navigation("HowFind");

                    b.Navigation("ReasonCode");

                    b.Navigation("Student");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.ApplicationCourseUserActivity", b =>
                {
                    // Optional with no delete action: tracked activity rows get UserName nulled,
                    // and untracked ones block deleting the course user.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.ApplicationCourseUser", "UserNameNavigation")
                        .WithMany("ApplicationCourseUserActivities")
                        .HasForeignKey("UserName")
                        .HasConstraintName("FK_ApplicationCourseUserActivities_ToCourseUsers");

                    b.Navigation("UserNameNavigation");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.ApplicationUserActivity", b =>
                {
                    // Optional yet cascading: deleting an ApplicationUser deletes its activity
                    // rows, while rows with a null UserId are untouched.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.ApplicationUser", "User")
                        .WithMany("ApplicationUserActivities")
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("FK_ApplicationUserActivities_ToApplicationUser");

                    b.Navigation("User");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.ApplicationUserRole", b =>
                {
                    // Required with no delete action, so a role that still has user links cannot
                    // be deleted.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.ApplicationRole", "Role")
                        .WithMany("ApplicationUserRoles")
                        .HasForeignKey("RoleId")
                        .IsRequired()
                        .HasConstraintName("FK_ApplicationUserRoles_ToRoles");

                    // Deleting a user deletes their role links.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.ApplicationUser", "User")
                        .WithMany("ApplicationUserRoles")
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_ApplicationUserRoles_ToUsers");

                    b.Navigation("Role");

                    b.Navigation("User");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.Certificate", b =>
                {
                    // Deleting a course deletes its certificates in the database.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.Course", "Course")
                        .WithMany("Certificates")
                        .HasForeignKey("CourseId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_Certificates_ToCourses");

                    // ClientCascade leaves the database constraint without a cascade; EF deletes
                    // tracked certificates itself. A database cascade here would give Certificates
                    // a second path from Courses, directly and through ApplicationCourseUsers,
                    // which SQL Server does not allow.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.ApplicationCourseUser", "UserNameNavigation")
                        .WithMany("Certificates")
                        .HasForeignKey("UserName")
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .HasConstraintName("FK_Certificates_ToUsers");

                    b.Navigation("Course");

                    b.Navigation("UserNameNavigation");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.CertificateRange", b =>
                {
                    // No inverse navigation and no constraint name, so the foreign key gets EF's
                    // default name FK_CertificateRanges_Courses_CourseId; deleting a course
                    // deletes its ranges.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.Course", "Course")
                        .WithMany()
                        .HasForeignKey("CourseId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Course");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.ContactFeedback", b =>
                {
                    // Deleting a course user deletes their feedback rows.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.ApplicationCourseUser", "UserNameNavigation")
                        .WithMany("ContactFeedbacks")
                        .HasForeignKey("UserName")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_ContactFeedbacks_ToCourseUsers");

                    b.Navigation("UserNameNavigation");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.ContentQuestionAnswer", b =>
                {
                    // The inverse collection on IdentityCheckpoint is named ContentQuestions;
                    // deleting a checkpoint deletes these rows.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.IdentityCheckpoint", "IdentityCheckpoint")
                        .WithMany("ContentQuestions")
                        .HasForeignKey("IdentityCheckpointId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_ContentQuestions_ToIdentityCheckpoint");

                    b.Navigation("IdentityCheckpoint");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.Course", b =>
                {
                    // Optional with no delete action: deleting an EmailAccount nulls EmailId on
                    // tracked courses, and untracked courses block it.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.EmailAccount", "Email")
                        .WithMany("Courses")
                        .HasForeignKey("EmailId")
                        .HasConstraintName("FK_Courses_ToEmailAccounts");

                    b.Navigation("Email");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.CourseSetting", b =>
                {
                    // A one-to-one relationship through a shared key: CourseSettings.Id is the
                    // foreign key to Courses, and deleting the course deletes the settings.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.Course", "IdNavigation")
                        .WithOne("CourseSetting")
                        .HasForeignKey("Solvofen.Contexts.ApplicationDb.Entities.CourseSetting", "Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_CourseSetting_Course");

                    b.Navigation("IdNavigation");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.Court", b =>
                {
                    // Deleting a county deletes its courts.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.County", "County")
                        .WithMany("Courts")
                        .HasForeignKey("CountyId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_Courts_ToCounties");

                    b.Navigation("County");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.DeliveryOption", b =>
                {
                    // Deleting a course deletes its delivery options. An option still referenced
                    // by a payment status stops that cascade, because that constraint takes no
                    // action.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.Course", "Course")
                        .WithMany("DeliveryOptions")
                        .HasForeignKey("CourseId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_DeliveryOptions_ToCourses");

                    b.Navigation("Course");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.DmvSurveyInfo", b =>
                {
                    // One-to-one through UserName; deleting the course user deletes the survey
                    // row.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.ApplicationCourseUser", "UserNameNavigation")
                        .WithOne("DmvSurveyInfo")
                        .HasForeignKey("Solvofen.Contexts.ApplicationDb.Entities.DmvSurveyInfo", "UserName")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_DmvSurveyInfos_ToCourseUsers");

                    b.Navigation("UserNameNavigation");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.EmailVerificationLog", b =>
                {
                    // One-to-one through UserName; deleting the course user deletes the
                    // verification row.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.ApplicationCourseUser", "UserNameNavigation")
                        .WithOne("EmailVerificationLog")
                        .HasForeignKey("Solvofen.Contexts.ApplicationDb.Entities.EmailVerificationLog", "UserName")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_EmailVerificationLogs_ToCourseUsers");

                    b.Navigation("UserNameNavigation");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.Exam", b =>
                {
                    // Deleting a course deletes its exams, and through them their questions and
                    // answers.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.Course", "Course")
                        .WithMany("Exams")
                        .HasForeignKey("CourseId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_Exams_ToCourses");

                    b.Navigation("Course");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.ExamQuestion", b =>
                {
                    // Deleting an exam deletes its questions.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.Exam", "Exam")
                        .WithMany("ExamQuestions")
                        .HasForeignKey("ExamId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_ExamQuestions_ToExams");

                    b.Navigation("Exam");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.ExamQuestionAnswer", b =>
                {
                    // Deleting a question deletes its answers.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.ExamQuestion", "ExamQuestion")
                        .WithMany("ExamQuestionAnswers")
                        .HasForeignKey("ExamQuestionId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_ExamQuestionAnswers_ToExamQuestions");

                    b.Navigation("ExamQuestion");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.ExamStudent", b =>
                {
                    // Required with no delete action. ExamStudents is already reached from Courses
                    // through ApplicationCourseUsers, so a cascade here would add a second path
                    // from Courses that SQL Server refuses. An exam with attempt rows cannot be
                    // deleted until those rows are gone.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.Exam", "Exam")
                        .WithMany("ExamStudents")
                        .HasForeignKey("ExamId")
                        .IsRequired()
                        .HasConstraintName("FK_ExamStudents_ToExams");

                    // Deleting a course user deletes their exam rows.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.ApplicationCourseUser", "UserNameNavigation")
                        .WithMany("ExamStudents")
                        .HasForeignKey("UserName")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_ExamStudents_ToCourseUsers");

                    b.Navigation("Exam");

                    b.Navigation("UserNameNavigation");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.ExamStudentValidation", b =>
                {
                    // Required with no delete action. Two foreign keys from this table point at
                    // ExamQuestionAnswers, and cascading both would create multiple cascade paths;
                    // an answer that is still referenced as correct cannot be deleted.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.ExamQuestionAnswer", "CorrectAnswer")
                        .WithMany("ExamStudentValidationCorrectAnswers")
                        .HasForeignKey("CorrectAnswerId")
                        .IsRequired()
                        .HasConstraintName("FK_ExamStudentValidations_CorrectAnswers_ToExamAnswers");

                    // Deleting an ExamStudent row deletes its validations.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.ExamStudent", "ExamStudent")
                        .WithMany("ExamStudentValidations")
                        .HasForeignKey("ExamStudentId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_ExamStudentValidations_ToExamStudent");

                    // Optional with no delete action; ExamQuestionAnswer keeps a separate inverse
                    // collection for this key.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.ExamQuestionAnswer", "UserAnswer")
                        .WithMany("ExamStudentValidationUserAnswers")
                        .HasForeignKey("UserAnswerId")
                        .HasConstraintName("FK_ExamStudentValidations_UserAnswers_ToExamAnswers");

                    b.Navigation("CorrectAnswer");

                    b.Navigation("ExamStudent");

                    b.Navigation("UserAnswer");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.HowFind", b =>
                {
                    // Optional with no delete action: a course that still has HowFinds it is not
                    // tracking cannot be deleted by the database.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.Course", "Course")
                        .WithMany("HowFinds")
                        .HasForeignKey("CourseId")
                        .HasConstraintName("FK_HowFinds_ToCourses");

                    b.Navigation("Course");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.IdentityQuestionAnswer", b =>
                {
                    // The inverse collection on IdentityCheckpoint is named IdentityQuestions;
                    // deleting a checkpoint deletes these rows.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.IdentityCheckpoint", "IdentityCheckpoint")
                        .WithMany("IdentityQuestions")
                        .HasForeignKey("IdentityCheckpointId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_IdentityQuestions_ToIdentityCheckpoint");

                    b.Navigation("IdentityCheckpoint");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.PaymentLog", b =>
                {
                    // Deleting a PaymentStatus deletes its logs, so deleting a course user removes
                    // its logs in two steps: ApplicationCourseUsers to PaymentStatuses to
                    // PaymentLogs.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.PaymentStatus", "UserNameNavigation")
                        .WithMany("PaymentLogs")
                        .HasForeignKey("UserName")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_PaymentLogs_ToPaymentStatuses");

                    b.Navigation("UserNameNavigation");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.PaymentStatus", b =>
                {
                    // Required with no delete action. PaymentStatuses is already reached from
                    // Courses through ApplicationCourseUsers, so a cascade here would add a second
                    // path from Courses through AffiliateCourseCosts.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.AffiliateCourseCost", "AffiliateCourseCost")
                        .WithMany("PaymentStatuses")
                        .HasForeignKey("AffiliateCourseCostId")
                        .IsRequired()
                        .HasConstraintName("FK_PaymentStatuses_ToAffiliateCourseCosts");

                    // Optional with no delete action.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.DeliveryOption", "DeliveryOption")
                        .WithMany("PaymentStatuses")
                        .HasForeignKey("DeliveryOptionId")
                        .HasConstraintName("FK_PaymentStatuses_ToDeliveryOptions");

                    // No inverse navigation, no constraint name and no delete action, so the
                    // foreign key gets EF's default name
                    // FK_PaymentStatuses_PrePaidCodes_PrePaidCodeId, and a code that is still
                    // referenced cannot be deleted.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.PrePaidCode", "PrePaidCode")
                        .WithMany()
                        .HasForeignKey("PrePaidCodeId");

                    // Optional with no delete action, so a promotional code that is still
                    // referenced blocks its own deletion and the cascades from Affiliates and
                    // Courses.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.PromotionalCode", "PromotionalCode")
                        .WithMany("PaymentStatuses")
                        .HasForeignKey("PromotionalCodeId")
                        .HasConstraintName("FK_PaymentStatuses_ToPromotionalCodes");

                    // One-to-one through UserName; deleting the course user deletes the payment
                    // status and, through it, its logs, transactions and purchased items.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.ApplicationCourseUser", "UserNameNavigation")
                        .WithOne("PaymentStatus")
                        .HasForeignKey("Solvofen.Contexts.ApplicationDb.Entities.PaymentStatus", "UserName")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_PaymentStatuses_ToCourseUsers");

                    b.Navigation("AffiliateCourseCost");

                    b.Navigation("DeliveryOption");

                    b.Navigation("PrePaidCode");

                    b.Navigation("PromotionalCode");

                    b.Navigation("UserNameNavigation");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.PaymentTransaction", b =>
                {
                    // Deleting a payment status deletes its transactions, and through them their
                    // items.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.PaymentStatus", "UserNameNavigation")
                        .WithMany("PaymentTransactions")
                        .HasForeignKey("UserName")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_PaymentTransactions_ToPaymentStatuses");

                    b.Navigation("UserNameNavigation");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.PaymentTransactionItem", b =>
                {
                    // Optional with no delete action; an AdditionalPaymentItem that is still used
                    // by a line cannot be deleted.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.AdditionalPaymentItem", "AdditionalPaymentItem")
                        .WithMany("PaymentTransactionItems")
                        .HasForeignKey("AdditionalPaymentItemId")
                        .HasConstraintName("FK_PaymentTransactions_ToAdditionalPaymentItem");

                    // Deleting a transaction deletes its lines.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.PaymentTransaction", "PaymentTransaction")
                        .WithMany("PaymentTransactionItems")
                        .HasForeignKey("PaymentTransactionId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_PaymentTransactions_ToPaymentTransactions");

                    b.Navigation("AdditionalPaymentItem");

                    b.Navigation("PaymentTransaction");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.PermitDocument", b =>
                {
                    // One-to-one through UserName; deleting the course user deletes the permit
                    // row.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.ApplicationCourseUser", "UserNameNavigation")
                        .WithOne("PermitDocument")
                        .HasForeignKey("Solvofen.Contexts.ApplicationDb.Entities.PermitDocument", "UserName")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_PermitDocuments_ToCourseUsers");

                    b.Navigation("UserNameNavigation");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.PersonalValidationQuestion", b =>
                {
                    // Deleting a course deletes its questions, and through them their answers.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.Course", "Course")
                        .WithMany("PersonalValidationQuestions")
                        .HasForeignKey("CourseId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_PvqQuestions_ToCourses");

                    b.Navigation("Course");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.PrePaidCode", b =>
                {
                    // Required with no delete action. PrePaidCodes is already reached from Courses
                    // through ApplicationCourseUsers, so a direct cascade would be a second path;
                    // a course with codes that do not belong to one of its users cannot be
                    // deleted.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.Course", "Course")
                        .WithMany("PrePaidCodes")
                        .HasForeignKey("CourseId")
                        .IsRequired()
                        .HasConstraintName("FK_PrePaidCodes_ToCourses");

                    // Optional with no delete action.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.ReasonCode", "ReasonCode")
                        .WithMany("PrePaidCodes")
                        .HasForeignKey("ReasonCodeId")
                        .HasConstraintName("FK_PrePaidCodes_ToReasonCodes");

                    // Optional yet cascading: deleting a course user deletes the codes that
                    // reference them, while codes with a null UserName stay.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.ApplicationCourseUser", "UserNameNavigation")
                        .WithMany("PrePaidCodes")
                        .HasForeignKey("UserName")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("FK_PrePaidCodes_ToCourseUsers");

                    b.Navigation("Course");

                    b.Navigation("ReasonCode");

                    b.Navigation("UserNameNavigation");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.PromotionalCode", b =>
                {
                    // Deleting an affiliate deletes its promotional codes.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.Affiliate", "Affiliate")
                        .WithMany("PromotionalCodes")
                        .HasForeignKey("AffiliateId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_PromotionalCodes_ToAffiliates");

                    // Deleting a course deletes its promotional codes; Affiliates and Courses are
                    // separate roots, so two cascading keys are allowed here.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.Course", "Course")
                        .WithMany("PromotionalCodes")
                        .HasForeignKey("CourseId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_PromotionalCodes_ToCourses");

                    // Optional with no delete action.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.ReasonCode", "ReasonCode")
                        .WithMany("PromotionalCodes")
                        .HasForeignKey("ReasonCodeId")
                        .HasConstraintName("FK_PromotionalCodes_ToReasonCodes");

                    b.Navigation("Affiliate");

                    b.Navigation("Course");

                    b.Navigation("ReasonCode");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.PurchasedItem", b =>
                {
                    // Optional with no delete action.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.AdditionalPaymentItem", "AdditionalPaymentItem")
                        .WithMany("PurchasedItems")
                        .HasForeignKey("AdditionalPaymentItemId")
                        .HasConstraintName("FK_PurchasedItems_ToAdditionalPaymentItems");

                    // Deleting a payment status deletes its purchased items.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.PaymentStatus", "UserNameNavigation")
                        .WithMany("PurchasedItems")
                        .HasForeignKey("UserName")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_PurchasedItems_ToPaymentStatuses");

                    b.Navigation("AdditionalPaymentItem");

                    b.Navigation("UserNameNavigation");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.PvqAnswer", b =>
                {
                    // Deleting a question deletes its answers.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.PersonalValidationQuestion", "Question")
                        .WithMany("PvqAnswers")
                        .HasForeignKey("QuestionId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_PvqAnswer_ToQuestions");

                    b.Navigation("Question");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.PvqUserAnswer", b =>
                {
                    // Optional with no delete action: an answer that is still chosen by untracked
                    // user answers cannot be deleted.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.PvqAnswer", "PvqAnswer")
                        .WithMany("PvqUserAnswers")
                        .HasForeignKey("PvqAnswerId")
                        .HasConstraintName("FK_PvqUserAnswers_ToPvqAnswers");

                    // Deleting a course user deletes their answers.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.ApplicationCourseUser", "UserNameNavigation")
                        .WithMany("PvqUserAnswers")
                        .HasForeignKey("UserName")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_PvqUserAnswers_ToCourseUsers");

                    b.Navigation("PvqAnswer");

                    b.Navigation("UserNameNavigation");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.PvqValidation", b =>
                {
                    // Optional with no delete action.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.UnitPage", "UnitPage")
                        .WithMany("PvqValidations")
                        .HasForeignKey("UnitPageId")
                        .HasConstraintName("FK_PvqValidations_ToUnitPage");

                    // NoAction is needed because deleting a course user already reaches
                    // PvqValidations twice: directly and through PvqUserAnswers. SQL Server
                    // rejects a second cascade path, so the user's answers are removed only after
                    // their validations.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.PvqUserAnswer", "UserAnswer")
                        .WithMany("PvqValidations")
                        .HasForeignKey("UserAnswerId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired()
                        .HasConstraintName("FK_PvqValidations_ToPvqUserAnswers");

                    // Deleting a course user deletes their validations.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.ApplicationCourseUser", "UserNameNavigation")
                        .WithMany("PvqValidations")
                        .HasForeignKey("UserName")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_PvqValidations_ToCourseUsers");

                    // Optional with no delete action; PvqAnswer's PvqValidations collection is the
                    // inverse of this key.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.PvqAnswer", "ValidationAnswer")
                        .WithMany("PvqValidations")
                        .HasForeignKey("ValidationAnswerId")
                        .HasConstraintName("FK_PvqValidations_ToPvqAnswer");

                    b.Navigation("UnitPage");

                    b.Navigation("UserAnswer");

                    b.Navigation("UserNameNavigation");

                    b.Navigation("ValidationAnswer");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.PvqValidationLog", b =>
                {
                    // Deleting a validation deletes its log rows.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.PvqValidation", "Validation")
                        .WithMany("PvqValidationLogs")
                        .HasForeignKey("ValidationId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_PvqValidationLogs_ToPvqValidation");

                    b.Navigation("Validation");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.ReasonCode", b =>
                {
                    // Deleting a course deletes its reason codes; enrolments and codes that
                    // reference a reason have no delete action on that link.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.Course", "Course")
                        .WithMany("ReasonCodes")
                        .HasForeignKey("CourseId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_ReasonCodes_ToCourses");

                    b.Navigation("Course");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.StudentAddress", b =>
                {
                    // Optional with no delete action.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.County", "County")
                        .WithMany("StudentAddresses")
                        .HasForeignKey("CountyId")
                        .HasConstraintName("FK_StudentAddresses_ToCounties");

                    // Deleting a student deletes their addresses.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.Student", "Student")
                        .WithMany("StudentAddresses")
                        .HasForeignKey("StudentId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_StudentAddresses_ToStudents");

                    b.Navigation("County");

                    b.Navigation("Student");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.StudentLicense", b =>
                {
                    // Deleting a student deletes their licenses.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.Student", "Student")
                        .WithMany("StudentLicenses")
                        .HasForeignKey("StudentId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_StudentLicenses_ToStudents");

                    b.Navigation("Student");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.StudentLog", b =>
                {
                    // Deleting a course user deletes their logs.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.ApplicationCourseUser", "UserNameNavigation")
                        .WithMany("StudentLogs")
                        .HasForeignKey("UserName")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_StudentLogs_ToCourseUsers");

                    b.Navigation("UserNameNavigation");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.StudentPolicy", b =>
                {
                    // One-to-one through StudentId, backed by the unique index; with no constraint
                    // name the foreign key is FK_StudentPolicies_Students_StudentId, and deleting
                    // a student deletes the policy.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.Student", "Student")
                        .WithOne("StudentPolicy")
                        .HasForeignKey("Solvofen.Contexts.ApplicationDb.Entities.StudentPolicy", "StudentId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Student");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.StudentPolicyHistory", b =>
                {
                    // No inverse collection; deleting a policy deletes its history, so deleting a
                    // student cascades from the student to the policy to the history.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.StudentPolicy", "StudentPolicy")
                        .WithMany()
                        .HasForeignKey("StudentPolicyId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("StudentPolicy");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.StudentWebMessage", b =>
                {
                    // Deleting a course user deletes their messages.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.ApplicationCourseUser", "UserNameNavigation")
                        .WithMany("StudentWebMessages")
                        .HasForeignKey("UserName")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_StudentWebMessages_ToCourseUsers");

                    b.Navigation("UserNameNavigation");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.SurveyQuestion", b =>
                {
                    // ClientCascade keeps the database from cascading. A database cascade would
                    // reach SurveyUserAnswers from Courses both through questions and answers and
                    // through ApplicationCourseUsers, which SQL Server refuses; EF deletes only
                    // tracked questions.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.Course", "Course")
                        .WithMany("SurveyQuestions")
                        .HasForeignKey("CourseId")
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired()
                        .HasConstraintName("FK_SurveyQuestions_ToCourses");

                    b.Navigation("Course");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.SurveyQuestionAnswer", b =>
                {
                    // Deleting a question deletes its answer choices.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.SurveyQuestion", "SurveyQuestion")
                        .WithMany("SurveyQuestionAnswers")
                        .HasForeignKey("SurveyQuestionId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_SurveyQuestionAnswers_ToQuestions");

                    b.Navigation("SurveyQuestion");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.SurveyUserAnswer", b =>
                {
                    // Deleting an answer choice deletes the user answers that picked it.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.SurveyQuestionAnswer", "SurveyQuestionAnswer")
                        .WithMany("SurveyUserAnswers")
                        .HasForeignKey("SurveyAnswerId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_SurveyUserAnswers_ToSurveyQuestionAnswers");

                    // Deleting a course user deletes their survey answers.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.ApplicationCourseUser", "UserNameNavigation")
                        .WithMany("SurveyUserAnswers")
                        .HasForeignKey("UserName")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_SurveyUserAnswers_ToCourseUsers");

                    b.Navigation("SurveyQuestionAnswer");

                    b.Navigation("UserNameNavigation");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.Unit", b =>
                {
                    // Deleting a course deletes its units, and through them their pages and
                    // quizzes.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.Course", "Course")
                        .WithMany("Units")
                        .HasForeignKey("CourseId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_Units_ToCourses");

                    b.Navigation("Course");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.UnitPage", b =>
                {
                    // Deleting a unit deletes its pages.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.Unit", "Unit")
                        .WithMany("UnitPages")
                        .HasForeignKey("UnitId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_UnitPages_ToUnits");

                    b.Navigation("Unit");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.UnitQuiz", b =>
                {
                    // Deleting a unit deletes its quizzes.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.Unit", "Unit")
                        .WithMany("UnitQuizzes")
                        .HasForeignKey("UnitId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_UnitQuizzes_ToUnits");

                    // Restrict blocks the second path from Units, directly and through UnitPages,
                    // so a page that still has quizzes cannot be deleted by itself.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.UnitPage", "UnitPage")
                        .WithMany("UnitQuizzes")
                        .HasForeignKey("UnitPageId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("FK_UnitQuizzes_ToUnitPages");

                    b.Navigation("Unit");

                    b.Navigation("UnitPage");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.UnitQuizQuestion", b =>
                {
                    // Deleting a quiz deletes its questions.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.UnitQuiz", "UnitQuiz")
                        .WithMany("UnitQuizQuestions")
                        .HasForeignKey("UnitQuizId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_UnitQuizQuestions_ToQuiz");

                    b.Navigation("UnitQuiz");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.UnitQuizQuestionAnswer", b =>
                {
                    // Deleting a question deletes its answers.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.UnitQuizQuestion", "Question")
                        .WithMany("UnitQuizQuestionAnswers")
                        .HasForeignKey("QuestionId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_UnitQuizQuestionAnswers_ToQuestions");

                    b.Navigation("Question");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.UnitQuizStudent", b =>
                {
                    // Required with no delete action. UnitQuizStudents is already reached from
                    // Courses through ApplicationCourseUsers, so a quiz with attempt rows cannot
                    // be deleted until they are gone.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.UnitQuiz", "Quiz")
                        .WithMany("UnitQuizStudents")
                        .HasForeignKey("QuizId")
                        .IsRequired()
                        .HasConstraintName("FK_QuizStudents_ToQuiz");

                    // Deleting a course user deletes their quiz rows.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.ApplicationCourseUser", "UserNameNavigation")
                        .WithMany("UnitQuizStudents")
                        .HasForeignKey("UserName")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_QuizStudents_ToCourseUsers");

                    b.Navigation("Quiz");

                    b.Navigation("UserNameNavigation");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.UnitQuizStudentValidation", b =>
                {
                    // Required with no delete action; as with exam validations, two keys point at
                    // the same answer table.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.UnitQuizQuestionAnswer", "CorrectAnswer")
                        .WithMany("UnitQuizStudentValidationCorrectAnswers")
                        .HasForeignKey("CorrectAnswerId")
                        .IsRequired()
                        .HasConstraintName("FK_UnitQuizStudentValidations_CorrectAnswers_ToQuizAnswers");

                    // Deleting a quiz attempt deletes its validations.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.UnitQuizStudent", "QuizStudent")
                        .WithMany("UnitQuizStudentValidations")
                        .HasForeignKey("QuizStudentId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_UnitQuizStudentValidations_ToQuizStudents");

                    // Optional with no delete action.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.UnitQuizQuestionAnswer", "UserAnswer")
                        .WithMany("UnitQuizStudentValidationUserAnswers")
                        .HasForeignKey("UserAnswerId")
                        .HasConstraintName("FK_UnitQuizStudentValidations_UserAnswers_ToQuizAnswers");

                    b.Navigation("CorrectAnswer");

                    b.Navigation("QuizStudent");

                    b.Navigation("UserAnswer");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.UserComment", b =>
                {
                    // Deleting an ApplicationUser deletes their comments.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.ApplicationUser", "User")
                        .WithMany("UserComments")
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_UserComments_ToApplicationUsers");

                    // This cascade starts from ApplicationCourseUsers, a different root from
                    // ApplicationUsers, so both keys on this table can cascade.
                    b.HasOne("Solvofen.Contexts.ApplicationDb.Entities.ApplicationCourseUser", "UserNameNavigation")
                        .WithMany("UserComments")
                        .HasForeignKey("UserName")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_UserComments_ToApplicationCourseUsers");

                    b.Navigation("User");

                    b.Navigation("UserNameNavigation");
                });

            // The third pass declares the principal-side navigations, naming the inverse of each
            // relationship configured above.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.AdditionalPaymentItem", b =>
                {
                    b.Navigation("PaymentTransactionItems");

                    b.Navigation("PurchasedItems");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.Affiliate", b =>
                {
                    b.Navigation("AffiliateCourseCosts");

                    b.Navigation("PromotionalCodes");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.AffiliateCourseCost", b =>
                {
                    b.Navigation("PaymentStatuses");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.ApplicationCourseUser", b =>
                {
                    b.Navigation("ApplicationCourseUserActivities");

                    b.Navigation("Certificates");

                    b.Navigation("ContactFeedbacks");

                    // Marks the one-to-one dependent as required in the model only; the foreign
                    // key sits on the dependent table, so the database cannot force such a row to
                    // exist.
                    b.Navigation("DmvSurveyInfo")
                        .IsRequired();

                    b.Navigation("EmailVerificationLog")
                        .IsRequired();

                    b.Navigation("ExamStudents");

                    b.Navigation("PaymentStatus")
                        .IsRequired();

                    b.Navigation("PermitDocument")
                        .IsRequired();

                    b.Navigation("PrePaidCodes");

                    b.Navigation("PvqUserAnswers");

                    b.Navigation("PvqValidations");

                    b.Navigation("StudentLogs");

                    b.Navigation("StudentWebMessages");

                    b.Navigation("SurveyUserAnswers");

                    b.Navigation("UnitQuizStudents");

                    b.Navigation("UserComments");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.ApplicationRole", b =>
                {
                    b.Navigation("ApplicationUserRoles");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.ApplicationUser", b =>
                {
                    // Required in the model only, as above; the database allows a user without
                    // settings.
                    b.Navigation("AdminSiteSetting")
                        .IsRequired();

                    b.Navigation("ApplicationUserActivities");

                    b.Navigation("ApplicationUserRoles");

                    b.Navigation("UserComments");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.County", b =>
                {
                    b.Navigation("Courts");

                    b.Navigation("StudentAddresses");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.Course", b =>
                {
                    b.Navigation("AdditionalPaymentItems");

                    b.Navigation("AffiliateCourseCosts");

                    b.Navigation("ApplicationCourseUsers");

                    b.Navigation("Certificates");

                    // Required in the model only; the database allows a course without a
                    // CourseSetting row.
                    b.Navigation("CourseSetting")
                        .IsRequired();

                    b.Navigation("DeliveryOptions");

                    b.Navigation("Exams");

                    b.Navigation("HowFinds");

                    b.Navigation("PersonalValidationQuestions");

                    b.Navigation("PrePaidCodes");

                    b.Navigation("PromotionalCodes");

                    b.Navigation("ReasonCodes");

                    b.Navigation("SurveyQuestions");

                    b.Navigation("Units");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.DeliveryOption", b =>
                {
                    b.Navigation("PaymentStatuses");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.EmailAccount", b =>
                {
                    b.Navigation("Courses");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.Exam", b =>
                {
                    b.Navigation("ExamQuestions");

                    b.Navigation("ExamStudents");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.ExamQuestion", b =>
                {
                    b.Navigation("ExamQuestionAnswers");
                });

            // Two inverse collections, one for each foreign key from ExamStudentValidations.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.ExamQuestionAnswer", b =>
                {
                    b.Navigation("ExamStudentValidationCorrectAnswers");

                    b.Navigation("ExamStudentValidationUserAnswers");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.ExamStudent", b =>
                {
                    b.Navigation("ExamStudentValidations");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.HowFind", b =>
                {
                    b.Navigation("ApplicationCourseUsers");
                });

            // The two collections hold ContentQuestionAnswer and IdentityQuestionAnswer rows
            // respectively.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.IdentityCheckpoint", b =>
                {
                    b.Navigation("ContentQuestions");

                    b.Navigation("IdentityQuestions");
                });

            // PaymentStatus is the principal for a course user's payment logs, transactions and
            // purchased items.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.PaymentStatus", b =>
                {
                    b.Navigation("PaymentLogs");

                    b.Navigation("PaymentTransactions");

                    b.Navigation("PurchasedItems");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.PaymentTransaction", b =>
                {
                    b.Navigation("PaymentTransactionItems");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.PersonalValidationQuestion", b =>
                {
                    b.Navigation("PvqAnswers");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.PromotionalCode", b =>
                {
                    b.Navigation("PaymentStatuses");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.PvqAnswer", b =>
                {
                    b.Navigation("PvqUserAnswers");

                    b.Navigation("PvqValidations");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.PvqUserAnswer", b =>
                {
                    b.Navigation("PvqValidations");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.PvqValidation", b =>
                {
                    b.Navigation("PvqValidationLogs");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.ReasonCode", b =>
                {
                    b.Navigation("ApplicationCourseUsers");

                    b.Navigation("PrePaidCodes");

                    b.Navigation("PromotionalCodes");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.Student", b =>
                {
                    b.Navigation("ApplicationCourseUsers");

                    b.Navigation("StudentAddresses");

                    b.Navigation("StudentLicenses");

                    // Required in the model only; the unique StudentId index limits a student to
                    // one policy but does not require one.
                    b.Navigation("StudentPolicy")
                        .IsRequired();
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.SurveyQuestion", b =>
                {
                    b.Navigation("SurveyQuestionAnswers");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.SurveyQuestionAnswer", b =>
                {
                    b.Navigation("SurveyUserAnswers");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.Unit", b =>
                {
                    b.Navigation("UnitPages");

                    b.Navigation("UnitQuizzes");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.UnitPage", b =>
                {
                    b.Navigation("PvqValidations");

                    b.Navigation("UnitQuizzes");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.UnitQuiz", b =>
                {
                    b.Navigation("UnitQuizQuestions");

                    b.Navigation("UnitQuizStudents");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.UnitQuizQuestion", b =>
                {
                    b.Navigation("UnitQuizQuestionAnswers");
                });

            // Two inverse collections, one for each foreign key from UnitQuizStudentValidations.
            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.UnitQuizQuestionAnswer", b =>
                {
                    b.Navigation("UnitQuizStudentValidationCorrectAnswers");

                    b.Navigation("UnitQuizStudentValidationUserAnswers");
                });

            modelBuilder.Entity("Solvofen.Contexts.ApplicationDb.Entities.UnitQuizStudent", b =>
                {
                    b.Navigation("UnitQuizStudentValidations");
                });
#pragma warning restore 612, 618
        }
    }
}
