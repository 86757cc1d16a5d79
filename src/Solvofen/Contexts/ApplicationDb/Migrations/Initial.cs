/*
 * Builds the whole initial SQL Server schema for AppDbContext. Up creates 57 tables with their
 * primary keys, foreign keys and column defaults, then adds nonclustered indexes; the Down half of
 * this partial class drops the same tables again. Tables are created so that each principal table
 * exists before any table whose foreign key names it, starting with seven tables that reference
 * nothing, and the indexes follow once every table exists. ApplicationCourseUsers, keyed by the
 * string UserName, is the hub that most per-student tables hang from, and Courses, keyed by a
 * Guid, is the root of the course content and pricing tables. Deletes cascade along most
 * parent-child links. The other links have no delete action, so deleting a row that one of them
 * still references fails.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.Migrations;
using Solvofen.Contexts;

#nullable disable

namespace Solvofen.Contexts.ApplicationDb.Migrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20230401120000_Initial")]
    public partial class Initial : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Affiliates references no other table, so it can be created first, ahead of
            // AffiliateCourseCosts and PromotionalCodes, which point to it. Id is an identity
            // column with seed 1 and increment 1: SQL Server hands out 1, 2, 3 in insert order,
            // and an insert cannot supply Id unless IDENTITY_INSERT is on. PublicId is a separate
            // non-null int with no default. PasswordExpirationDate uses the date type, so any time
            // of day passed in is dropped and only the calendar day is kept.
            migrationBuilder.CreateTable(
                name: "Affiliates",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true),
                    Password = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true),
                    PasswordExpirationDate = table.Column<DateTime>(type: "date", nullable: true),
                    IsActive = table.Column<bool>(type: "bit", nullable: false),
                    UsStateId = table.Column<string>(type: "nvarchar(5)", maxLength: 5, nullable: true),
                    CountryId = table.Column<string>(type: "varchar(25)", maxLength: 25, nullable: true),
                    Address = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Contact = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    WebAddress = table.Column<string>(type: "nvarchar(255)", maxLength: 255, nullable: true),
                    City = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Email = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: true),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    PhoneNumber = table.Column<string>(type: "nvarchar(12)", maxLength: 12, nullable: true),
                    PublicId = table.Column<int>(type: "int", nullable: false),
                    WebSkinAddress = table.Column<string>(type: "nvarchar(255)", maxLength: 255, nullable: true),
                    Zip = table.Column<string>(type: "nvarchar(25)", maxLength: 25, nullable: true)
                },
                constraints: table =>
                {
                    // PK_Affiliates has no Clustered annotation, so SQL Server builds it as the
                    // clustered index. The rows are then physically ordered by Id, unlike the many
                    // tables below whose keys are declared nonclustered.
                    table.PrimaryKey("PK_Affiliates", x => x.Id);
                });

            // ApplicationRoles holds the role list that ApplicationUserRoles links users to.
            // RoleName and DisplayRole are capped at 20 characters. AccessLevel is a non-null
            // smallint with no default, so every insert must give a value in the range -32768 to
            // 32767, which matches the CLR short exactly.
            migrationBuilder.CreateTable(
                name: "ApplicationRoles",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    RoleName = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: true),
                    DisplayRole = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: true),
                    AccessLevel = table.Column<short>(type: "smallint", nullable: false)
                },
                constraints: table =>
                {
                    // Clustered set to false makes this primary key a nonclustered index. None of
                    // the indexes created later in Up is clustered either, so within this
                    // migration the table is stored as a heap with the key as a separate lookup
                    // structure. The same applies to every key below that carries this annotation.
                    table.PrimaryKey("ApplicationRoles_pk", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                });

            // ApplicationUsers is the identity-keyed account table. AdminSiteSettings,
            // ApplicationUserActivities, ApplicationUserRoles and UserComment reference it, and
            // all four foreign keys cascade, so deleting a user also removes that user's settings
            // row, activity rows, role links and comments. AccessFailedCount is a non-null
            // smallint with no database default.
            migrationBuilder.CreateTable(
                name: "ApplicationUsers",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    UserName = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: true),
                    Email = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true),
                    Group = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: true),
                    Password = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: true),
                    DatePasswordExpiration = table.Column<DateTime>(type: "datetime", nullable: true),
                    AccessFailedCount = table.Column<short>(type: "smallint", nullable: false),
                    IsDisabled = table.Column<bool>(type: "bit", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("ApplicationUsers_pk", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                });

            // Counties gets two kinds of default. IsActive uses a SQL expression that converts 1
            // to bit. CountryId uses the literal USA, which EF writes into the DEFAULT constraint.
            // Either default applies only when an INSERT leaves that column out entirely; an
            // explicit NULL is stored as NULL in the nullable CountryId. Courts cascade from a
            // county, but StudentAddresses do not, so deleting a county that an address still uses
            // fails.
            migrationBuilder.CreateTable(
                name: "Counties",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    DisplayName = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true),
                    IsActive = table.Column<bool>(type: "bit", nullable: false, defaultValueSql: "(CONVERT([bit],(1)))"),
                    UsStateId = table.Column<string>(type: "nvarchar(5)", maxLength: 5, nullable: true),
                    CountryId = table.Column<string>(type: "nvarchar(25)", maxLength: 25, nullable: true, defaultValue: "USA")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Counties", x => x.Id);
                });

            // EmailAccounts is referenced by Courses.EmailId through a foreign key with no delete
            // action. An account cannot be deleted while any course still points to it. IsActive
            // defaults to 1 through the same CONVERT expression used in Counties.
            migrationBuilder.CreateTable(
                name: "EmailAccounts",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Address = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: true),
                    Password = table.Column<string>(type: "nvarchar(80)", maxLength: 80, nullable: true),
                    IsActive = table.Column<bool>(type: "bit", nullable: false, defaultValueSql: "(CONVERT([bit],(1)))")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_EmailAccounts", x => x.Id);
                });

            // ErrorLogs has no foreign keys, so its rows are never touched by any cascade and
            // survive every delete elsewhere. Id defaults to NEWID(), so an insert that leaves it
            // out gets a random, non-sequential Guid. StatusCode defaults to 500 through the
            // ((500)) expression when omitted. DateCreated is a non-null datetime with no default:
            // an unset DateTime, 0001-01-01, falls below the datetime minimum of 1753-01-01 and
            // the insert fails.
            migrationBuilder.CreateTable(
                name: "ErrorLogs",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false, defaultValueSql: "(newid())"),
                    MachineName = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true),
                    LogLevel = table.Column<string>(type: "nvarchar(6)", maxLength: 6, nullable: true),
                    UserName = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true),
                    AbsolutePath = table.Column<string>(type: "nvarchar(255)", maxLength: 255, nullable: true),
                    MessageType = table.Column<string>(type: "nvarchar(255)", maxLength: 255, nullable: true),
                    ErrorMessage = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    StatusCode = table.Column<short>(type: "smallint", nullable: false, defaultValueSql: "((500))"),
                    StackTrace = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true),
                    DateCreated = table.Column<DateTime>(type: "datetime", nullable: false),
                    Args = table.Column<string>(type: "nvarchar(max)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("ErrorLogs_pk", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                });

            // Students is the identity-keyed person record behind ApplicationCourseUsers,
            // StudentAddresses and StudentLicenses, and all three cascade from it. Deleting a
            // student removes the student's addresses, licences and enrollments, and from each
            // enrollment everything that cascades from ApplicationCourseUsers. All name parts,
            // including MiddleName and the 7-character Suffix, are non-null, so inserts must
            // supply a string for each. Gender is one character and defaults to X when omitted.
            migrationBuilder.CreateTable(
                name: "Students",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    FirstName = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false),
                    MiddleName = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false),
                    LastName = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false),
                    Suffix = table.Column<string>(type: "nvarchar(7)", maxLength: 7, nullable: false),
                    DateOfBirth = table.Column<DateTime>(type: "datetime", nullable: false),
                    Gender = table.Column<string>(type: "nvarchar(1)", maxLength: 1, nullable: false, defaultValueSql: "('X')")
                },
                constraints: table =>
                {
                    // PK_Students is clustered, as the default for keys without the Clustered
                    // annotation.
                    table.PrimaryKey("PK_Students", x => x.Id);
                });

            // AdminSiteSettings has no identity. Its Id is both the primary key and a foreign key
            // to ApplicationUsers, which gives each ApplicationUsers row at most one settings row.
            // An insert must reuse an existing user's Id, and a second row for the same user
            // violates the key. SelectedTimeZone defaults to the literal UTC when the column is
            // omitted.
            migrationBuilder.CreateTable(
                name: "AdminSiteSettings",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    SelectedTimeZone = table.Column<string>(type: "nvarchar(max)", nullable: true, defaultValue: "UTC")
                },
                constraints: table =>
                {
                    table.PrimaryKey("AdminSiteSettings_pk", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // The principal here is ApplicationUsers.Id, not ApplicationCourseUsers.
                    // Deleting the user cascades to the settings row.
                    table.ForeignKey(
                        name: "FK_AdminSiteSettings_ToCourseUsers",
                        column: x => x.Id,
                        principalTable: "ApplicationUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // ApplicationUserActivities has a Guid Id with neither a database default nor an
            // identity, so the application must generate the value before inserting. UserId is
            // nullable, so an activity row need not belong to any user.
            migrationBuilder.CreateTable(
                name: "ApplicationUserActivities",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    UserId = table.Column<int>(type: "int", nullable: true),
                    Message = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    DateCreated = table.Column<DateTime>(type: "datetime", nullable: false),
                    AbsolutePath = table.Column<string>(type: "nvarchar(255)", maxLength: 255, nullable: true),
                    Device = table.Column<string>(type: "nvarchar(255)", maxLength: 255, nullable: true),
                    IpAddress = table.Column<string>(type: "nvarchar(255)", maxLength: 255, nullable: true),
                    Args = table.Column<string>(type: "nvarchar(max)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("ApplicationUserActivities_pk", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // Rows with a null UserId are not checked against ApplicationUsers and are
                    // left in place when users are deleted. Rows that do carry a UserId go with
                    // their user through the cascade.
                    table.ForeignKey(
                        name: "FK_ApplicationUserActivities_ToApplicationUser",
                        column: x => x.UserId,
                        principalTable: "ApplicationUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // ApplicationUserRoles links users to roles through a surrogate identity Id rather
            // than a composite key. Within this migration nothing prevents the same RoleId and
            // UserId pair from being inserted twice.
            migrationBuilder.CreateTable(
                name: "ApplicationUserRoles",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    RoleId = table.Column<int>(type: "int", nullable: false),
                    UserId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("ApplicationUserRoles_pk", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // This foreign key has no delete action, so deleting a role that is still
                    // assigned fails until its ApplicationUserRoles rows are removed.
                    table.ForeignKey(
                        name: "FK_ApplicationUserRoles_ToRoles",
                        column: x => x.RoleId,
                        principalTable: "ApplicationRoles",
                        principalColumn: "Id");
                    // Deleting a user, by contrast, cascades and removes that user's role links
                    // automatically.
                    table.ForeignKey(
                        name: "FK_ApplicationUserRoles_ToUsers",
                        column: x => x.UserId,
                        principalTable: "ApplicationUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Courts hang off Counties. CountyId is non-null, so every court must name an existing
            // county. DisplayName is capped at 20 characters, and IsActive defaults to 1 when
            // omitted.
            migrationBuilder.CreateTable(
                name: "Courts",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    DisplayName = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: true),
                    IsActive = table.Column<bool>(type: "bit", nullable: false, defaultValueSql: "(CONVERT([bit],(1)))"),
                    CountyId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("Courts_pk", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // Deleting a county cascades to all of its courts.
                    table.ForeignKey(
                        name: "FK_Courts_ToCounties",
                        column: x => x.CountyId,
                        principalTable: "Counties",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Courses uses a Guid key with no default and no identity, so the caller must supply
            // Id on insert. FeePrice is decimal(18,2): 16 digits before the point and 2 after,
            // with a largest value of 9999999999999999.99. Abbreviation, DisplayName, RouteName,
            // AdminRouteName, UsStateId and CountryId are varchar, which stores characters through
            // the database collation's code page; ShortName is nvarchar and keeps full Unicode.
            migrationBuilder.CreateTable(
                name: "Courses",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    IsActive = table.Column<bool>(type: "bit", nullable: false, defaultValueSql: "(CONVERT([bit],(1)))"),
                    FeePrice = table.Column<decimal>(type: "decimal(18,2)", nullable: true),
                    Abbreviation = table.Column<string>(type: "varchar(6)", maxLength: 6, nullable: false),
                    DisplayName = table.Column<string>(type: "varchar(150)", maxLength: 150, nullable: false),
                    RouteName = table.Column<string>(type: "varchar(20)", maxLength: 20, nullable: false),
                    UsStateId = table.Column<string>(type: "varchar(5)", maxLength: 5, nullable: true),
                    CountryId = table.Column<string>(type: "varchar(25)", maxLength: 25, nullable: true, defaultValue: "USA"),
                    EmailId = table.Column<int>(type: "int", nullable: true),
                    ShortName = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: false),
                    AdminRouteName = table.Column<string>(type: "varchar(20)", maxLength: 20, nullable: false)
                },
                constraints: table =>
                {
                    // PK_Courses is clustered on the Guid, so row placement follows the key values
                    // the application generates.
                    table.PrimaryKey("PK_Courses", x => x.Id);
                    // EmailId is nullable, so a course may have no email account. A null skips the
                    // check against EmailAccounts.
                    table.ForeignKey(
                        name: "FK_Courses_ToEmailAccounts",
                        column: x => x.EmailId,
                        principalTable: "EmailAccounts",
                        principalColumn: "Id");
                });

            // StudentAddresses stores state and country codes as non-Unicode varchar, both
            // required, with CountryId defaulting to USA when omitted. ZipCode allows 10
            // characters, and Street and City allow 255 each. IsBillingAddress has no default, and
            // within this migration nothing limits how many addresses a student marks with it.
            migrationBuilder.CreateTable(
                name: "StudentAddresses",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Street = table.Column<string>(type: "nvarchar(255)", maxLength: 255, nullable: false),
                    City = table.Column<string>(type: "nvarchar(255)", maxLength: 255, nullable: false),
                    ZipCode = table.Column<string>(type: "nvarchar(10)", maxLength: 10, nullable: false),
                    UsStateId = table.Column<string>(type: "varchar(5)", unicode: false, maxLength: 5, nullable: false),
                    CountryId = table.Column<string>(type: "varchar(25)", unicode: false, maxLength: 25, nullable: false, defaultValue: "USA"),
                    StudentId = table.Column<int>(type: "int", nullable: false),
                    CountyId = table.Column<int>(type: "int", nullable: true),
                    IsBillingAddress = table.Column<bool>(type: "bit", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("StudentAddresses_pk", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // CountyId is optional and has no delete action. An address can exist without
                    // a county, but a county that an address still uses cannot be deleted.
                    table.ForeignKey(
                        name: "FK_StudentAddresses_ToCounties",
                        column: x => x.CountyId,
                        principalTable: "Counties",
                        principalColumn: "Id");
                    // Deleting a student cascades to all of that student's addresses.
                    table.ForeignKey(
                        name: "FK_StudentAddresses_ToStudents",
                        column: x => x.StudentId,
                        principalTable: "Students",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // StudentLicenses get a NEWID() key by default. A student can hold any number of
            // licence rows, each with a required LicenseNumber of up to 20 characters and a
            // required state code.
            migrationBuilder.CreateTable(
                name: "StudentLicenses",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false, defaultValueSql: "(newid())"),
                    LicenseNumber = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: false),
                    DateExpiration = table.Column<DateTime>(type: "datetime", nullable: true),
                    UsStateId = table.Column<string>(type: "varchar(5)", unicode: false, maxLength: 5, nullable: false),
                    CountryId = table.Column<string>(type: "varchar(25)", unicode: false, maxLength: 25, nullable: false, defaultValue: "USA"),
                    StudentId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("StudentLicenses_pk", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // Deleting a student cascades to that student's licence rows.
                    table.ForeignKey(
                        name: "FK_StudentLicenses_ToStudents",
                        column: x => x.StudentId,
                        principalTable: "Students",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // AdditionalPaymentItems are extra chargeable items per course. Price uses money,
            // which keeps four decimal places, so 19.99 is stored as 19.9900; a null Price is
            // allowed. PurchasedItems and PaymentTransactionItems reference these rows without any
            // delete action, so an item that appears in either of them cannot be deleted directly.
            migrationBuilder.CreateTable(
                name: "AdditionalPaymentItems",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    DisplayName = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: true),
                    DisplayTitle = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: true),
                    ReceiptTitle = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: true),
                    Description = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Price = table.Column<decimal>(type: "money", nullable: true),
                    CourseId = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("AdditionalPaymentItems_pk", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // Deleting a course cascades to its additional payment items.
                    table.ForeignKey(
                        name: "FK_AdditionalPaymentItems_ToCourses",
                        column: x => x.CourseId,
                        principalTable: "Courses",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // AffiliateCourseCosts sets a price per affiliate and course pair; both AffiliateId
            // and CourseId are required. Price is required money, while RetentionAmount may be
            // null. PaymentStatuses reference this table by its identity Id.
            migrationBuilder.CreateTable(
                name: "AffiliateCourseCosts",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Price = table.Column<decimal>(type: "money", nullable: false),
                    RetentionAmount = table.Column<decimal>(type: "money", nullable: true),
                    AffiliateId = table.Column<int>(type: "int", nullable: false),
                    CourseId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    RouteLink = table.Column<string>(type: "nvarchar(max)", nullable: true, defaultValue: "")
                },
                constraints: table =>
                {
                    table.PrimaryKey("AffiliateCourseCosts_pk", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // Deleting an affiliate cascades to its course prices.
                    table.ForeignKey(
                        name: "FK_AffiliateCourseCosts_ToAffiliates",
                        column: x => x.AffiliateId,
                        principalTable: "Affiliates",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // The second cascading key is accepted because Affiliates and Courses share no
                    // cascading ancestor, so no table reaches AffiliateCourseCosts by two cascade
                    // paths.
                    table.ForeignKey(
                        name: "FK_AffiliateCourseCosts_ToCourses",
                        column: x => x.CourseId,
                        principalTable: "Courses",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // CourseSettings shares its Guid key with Courses, which allows at most one settings
            // row per course, and Id must equal an existing course Id. PvqCount,
            // MaxSecurityFailures and MaxAuthSecurityFailures have no defaults, so every insert
            // must supply them.
            migrationBuilder.CreateTable(
                name: "CourseSettings",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    PvqCount = table.Column<int>(type: "int", nullable: false),
                    MaxSecurityFailures = table.Column<short>(type: "smallint", nullable: false),
                    MaxAuthSecurityFailures = table.Column<short>(type: "smallint", nullable: false)
                },
                constraints: table =>
                {
                    // This key has no Clustered annotation, so SQL Server clusters it.
                    table.PrimaryKey("PK_CourseSettings", x => x.Id);
                    // Because the key is also the foreign key, deleting the course deletes its one
                    // settings row.
                    table.ForeignKey(
                        name: "FK_CourseSetting_Course",
                        column: x => x.Id,
                        principalTable: "Courses",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // DeliveryOptions has the same shape as AdditionalPaymentItems, with 50-character name
            // fields. PaymentStatuses.DeliveryOptionId refers here without any delete action, so
            // an option already chosen in a payment status cannot be deleted.
            migrationBuilder.CreateTable(
                name: "DeliveryOptions",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    DisplayName = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true),
                    DisplayTitle = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true),
                    ReceiptTitle = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true),
                    Description = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Price = table.Column<decimal>(type: "money", nullable: true),
                    CourseId = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("DeliveryOptions_pk", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // Deleting a course cascades to its delivery options.
                    table.ForeignKey(
                        name: "FK_DeliveryOptions_ToCourses",
                        column: x => x.CourseId,
                        principalTable: "Courses",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Exams hold per-course exam settings. TimeDuration is the SQL time type, which only
            // covers 00:00:00 to 23:59:59.9999999, so a TimeSpan of one day or more, or a negative
            // one, cannot be stored. Attempts is a nullable smallint. QuestionsCount and
            // CorrectAnswers are required smallints capped at 32767. IsActive defaults to 1 when
            // omitted.
            migrationBuilder.CreateTable(
                name: "Exams",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    TimeDuration = table.Column<TimeSpan>(type: "time", nullable: true),
                    Attempts = table.Column<short>(type: "smallint", nullable: true),
                    QuestionsCount = table.Column<short>(type: "smallint", nullable: false),
                    CorrectAnswers = table.Column<short>(type: "smallint", nullable: false),
                    CourseId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    IsActive = table.Column<bool>(type: "bit", nullable: false, defaultValueSql: "(CONVERT([bit],(1)))")
                },
                constraints: table =>
                {
                    table.PrimaryKey("Exams_pk", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // Deleting a course cascades to its exams, and from there to ExamQuestions and
                    // ExamQuestionAnswers.
                    table.ForeignKey(
                        name: "FK_Exams_ToCourses",
                        column: x => x.CourseId,
                        principalTable: "Courses",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // HowFinds rows carry a required 100-character DisplayName and an optional CourseId. A
            // row with a null CourseId belongs to no course and is never checked against Courses.
            migrationBuilder.CreateTable(
                name: "HowFinds",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    DisplayName = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: false),
                    CourseId = table.Column<Guid>(type: "uniqueidentifier", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("HowFinds_pk", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // This key has no delete action, so a course that still has HowFinds rows
                    // cannot be deleted until they are removed or their CourseId is cleared.
                    table.ForeignKey(
                        name: "FK_HowFinds_ToCourses",
                        column: x => x.CourseId,
                        principalTable: "Courses",
                        principalColumn: "Id");
                });

            // PersonalValidationQuestions holds question text per course; both Question and
            // CourseId are required. Its key is named PvqQuestions_pk, a name that differs from
            // the table name, which matters when referring to the constraint in raw SQL.
            migrationBuilder.CreateTable(
                name: "PersonalValidationQuestions",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    CourseId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    Question = table.Column<string>(type: "nvarchar(max)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PvqQuestions_pk", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // Deleting a course cascades to these questions, and the chain continues to
                    // PvqAnswers through their own cascading key.
                    table.ForeignKey(
                        name: "FK_PvqQuestions_ToCourses",
                        column: x => x.CourseId,
                        principalTable: "Courses",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // ReasonCodes belong to a course, and DisplayName, Description and Details are all
            // required. ApplicationCourseUsers, PromotionalCodes and PrePaidCodes each point here
            // through a nullable key with no delete action, so a reason code that is still in use
            // cannot be deleted directly.
            migrationBuilder.CreateTable(
                name: "ReasonCodes",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    DisplayName = table.Column<string>(type: "nvarchar(255)", maxLength: 255, nullable: false),
                    Description = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Details = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    CourseId = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("ReasonCodes_pk", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // Deleting a course cascades to its reason codes.
                    table.ForeignKey(
                        name: "FK_ReasonCodes_ToCourses",
                        column: x => x.CourseId,
                        principalTable: "Courses",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // SurveyQuestions hold required question text for a required course.
            migrationBuilder.CreateTable(
                name: "SurveyQuestions",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Question = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    CourseId = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("SurveyQuestions_pk", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // Unlike most course children, this key has no delete action, so a course with
                    // survey questions cannot be deleted until they are removed. If it cascaded,
                    // Courses would reach SurveyUserAnswers both through SurveyQuestions and
                    // SurveyQuestionAnswers and through ApplicationCourseUsers, and SQL Server
                    // rejects a table with two cascade paths from the same table when its foreign
                    // key is created.
                    table.ForeignKey(
                        name: "FK_SurveyQuestions_ToCourses",
                        column: x => x.CourseId,
                        principalTable: "Courses",
                        principalColumn: "Id");
                });

            // Units split a course into numbered parts. Number is a required smallint. Within this
            // migration nothing makes Number unique within a course.
            migrationBuilder.CreateTable(
                name: "Units",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    DisplayTitle = table.Column<string>(type: "nvarchar(255)", maxLength: 255, nullable: false),
                    Number = table.Column<short>(type: "smallint", nullable: false),
                    CourseId = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("Units_pk", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // Deleting a course cascades to its units, and from there to UnitPages and
                    // UnitQuizzes.
                    table.ForeignKey(
                        name: "FK_Units_ToCourses",
                        column: x => x.CourseId,
                        principalTable: "Courses",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // ExamQuestions hold required question text for a required exam.
            migrationBuilder.CreateTable(
                name: "ExamQuestions",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Question = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    ExamId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("ExamQuestions_pk", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // Deleting an exam cascades to its questions and then to their answers.
                    table.ForeignKey(
                        name: "FK_ExamQuestions_ToExams",
                        column: x => x.ExamId,
                        principalTable: "Exams",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // PvqAnswers are the answer options for a personal validation question. Order is a
            // tinyint, so it ranges from 0 to 255. Because ORDER is a reserved word in SQL, EF
            // brackets the column name in the statements it generates, and raw SQL must do the
            // same.
            migrationBuilder.CreateTable(
                name: "PvqAnswers",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Answer = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: false),
                    QuestionId = table.Column<int>(type: "int", nullable: false),
                    Order = table.Column<byte>(type: "tinyint", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PvqAnswer_pk", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // Deleting a validation question cascades to its answer options.
                    table.ForeignKey(
                        name: "FK_PvqAnswer_ToQuestions",
                        column: x => x.QuestionId,
                        principalTable: "PersonalValidationQuestions",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // ApplicationCourseUsers is one enrollment per row, keyed by UserName, an nvarchar(50)
            // string with no identity. Every per-student table below repeats nvarchar(50) for its
            // UserName so its values match this key. The progress and failure counters are
            // required smallints with no database defaults. DateCreated and DateUpdated are
            // required datetime values, so an unset DateTime, year 1, fails because it is below
            // 1753. StudentId and CourseId are required.
            migrationBuilder.CreateTable(
                name: "ApplicationCourseUsers",
                columns: table => new
                {
                    UserName = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false),
                    Email = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true),
                    IsEmailConfirmed = table.Column<bool>(type: "bit", nullable: false),
                    PhoneNumber = table.Column<string>(type: "nvarchar(12)", maxLength: 12, nullable: true),
                    IsPhoneNumberConfirmed = table.Column<bool>(type: "bit", nullable: false),
                    IdentityPhoneNumber = table.Column<string>(type: "nvarchar(12)", maxLength: 12, nullable: true),
                    IsAcknowledge = table.Column<bool>(type: "bit", nullable: false),
                    CurrentUnit = table.Column<short>(type: "smallint", nullable: false),
                    CurrentPage = table.Column<short>(type: "smallint", nullable: false),
                    SecurityFailures = table.Column<short>(type: "smallint", nullable: false),
                    AuthSecurityFailures = table.Column<short>(type: "smallint", nullable: false),
                    QuizFailures = table.Column<short>(type: "smallint", nullable: false),
                    ExamFailures = table.Column<short>(type: "smallint", nullable: false),
                    DateCreated = table.Column<DateTime>(type: "datetime", nullable: false),
                    DateUpdated = table.Column<DateTime>(type: "datetime", nullable: false),
                    DateExpiration = table.Column<DateTime>(type: "datetime", nullable: true),
                    DateStart = table.Column<DateTime>(type: "datetime", nullable: true),
                    DateCompleted = table.Column<DateTime>(type: "datetime", nullable: true),
                    Status = table.Column<string>(type: "nvarchar(15)", maxLength: 15, nullable: true),
                    StudentId = table.Column<int>(type: "int", nullable: false),
                    CourseId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    ReasonCodeId = table.Column<int>(type: "int", nullable: true),
                    HowFindId = table.Column<int>(type: "int", nullable: true),
                    IsOrderComplete = table.Column<bool>(type: "bit", nullable: false),
                    IsUnsubscribe = table.Column<bool>(type: "bit", nullable: false),
                    DateReported = table.Column<DateTime>(type: "datetime", nullable: true)
                },
                constraints: table =>
                {
                    // The key is the string UserName, and no foreign key below declares an update
                    // action, so SQL Server uses NO ACTION on update. A UserName that is already
                    // referenced cannot be changed in place.
                    table.PrimaryKey("ApplicationCourseUsers_pk", x => x.UserName)
                        .Annotation("SqlServer:Clustered", false);
                    // Deleting a course cascades to its enrollments and on to every table that
                    // cascades from ApplicationCourseUsers.
                    table.ForeignKey(
                        name: "FK_ApplicationCourseUsers_ToCourses",
                        column: x => x.CourseId,
                        principalTable: "Courses",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // HowFindId is optional and has no delete action. A HowFinds row chosen by an
                    // enrollment cannot be deleted.
                    table.ForeignKey(
                        name: "FK_ApplicationCourseUsers_ToHowFinds",
                        column: x => x.HowFindId,
                        principalTable: "HowFinds",
                        principalColumn: "Id");
                    // ReasonCodes itself cascades from Courses, and Courses already cascades here
                    // directly, so a cascading key at this point would give SQL Server two cascade
                    // paths from Courses. With no action, a reason code in use blocks its own
                    // deletion.
                    table.ForeignKey(
                        name: "FK_ApplicationCourseUsers_ToReasonCodes",
                        column: x => x.ReasonCodeId,
                        principalTable: "ReasonCodes",
                        principalColumn: "Id");
                    // Deleting a student cascades to all of that student's enrollments.
                    table.ForeignKey(
                        name: "FK_ApplicationCourseUsers_ToStudent",
                        column: x => x.StudentId,
                        principalTable: "Students",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // PromotionalCodes is keyed by the code string itself, up to 20 characters. An insert
            // with an existing Code violates the key rather than creating a second row. Price is
            // required money. DateCreated has no default and must be supplied. IsActive defaults
            // to 1 when omitted. AffiliateId and CourseId are required, while ReasonCodeId is
            // optional.
            migrationBuilder.CreateTable(
                name: "PromotionalCodes",
                columns: table => new
                {
                    Code = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: false),
                    Price = table.Column<decimal>(type: "money", nullable: false),
                    DateExpiration = table.Column<DateTime>(type: "datetime", nullable: true),
                    DateCreated = table.Column<DateTime>(type: "datetime", nullable: false),
                    IsActive = table.Column<bool>(type: "bit", nullable: false, defaultValueSql: "(CONVERT([bit],(1)))"),
                    AffiliateId = table.Column<int>(type: "int", nullable: false),
                    CourseId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    ReasonCodeId = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PromotionalCodes_pk", x => x.Code)
                        .Annotation("SqlServer:Clustered", false);
                    // Deleting an affiliate cascades to its promotional codes.
                    table.ForeignKey(
                        name: "FK_PromotionalCodes_ToAffiliates",
                        column: x => x.AffiliateId,
                        principalTable: "Affiliates",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a course also cascades here. Affiliates and Courses have no common
                    // cascading ancestor, so both keys can cascade.
                    table.ForeignKey(
                        name: "FK_PromotionalCodes_ToCourses",
                        column: x => x.CourseId,
                        principalTable: "Courses",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // ReasonCodes cascades from Courses, and Courses already reaches this table
                    // directly, so this key is left without an action to avoid a second cascade
                    // path.
                    table.ForeignKey(
                        name: "FK_PromotionalCodes_ToReasonCodes",
                        column: x => x.ReasonCodeId,
                        principalTable: "ReasonCodes",
                        principalColumn: "Id");
                });

            // SurveyQuestionAnswers are the choices for one survey question. Score is optional.
            // RegexValidation is non-Unicode varchar(255), so pattern characters outside the
            // collation's code page are not kept as typed.
            migrationBuilder.CreateTable(
                name: "SurveyQuestionAnswers",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Answer = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Score = table.Column<int>(type: "int", nullable: true),
                    SurveyQuestionId = table.Column<int>(type: "int", nullable: false),
                    CustomAnswerRequired = table.Column<bool>(type: "bit", nullable: false),
                    RegexValidation = table.Column<string>(type: "varchar(255)", unicode: false, maxLength: 255, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("SurveyQuestionAnswers_pk", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // Deleting a survey question cascades to its answer choices and then to the
                    // SurveyUserAnswers that chose them.
                    table.ForeignKey(
                        name: "FK_SurveyQuestionAnswers_ToQuestions",
                        column: x => x.SurveyQuestionId,
                        principalTable: "SurveyQuestions",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // UnitPages are numbered pages within a unit. TimeDuration is a required time value,
            // so it must be at least zero and under 24 hours. ActionStatus holds up to 10
            // characters. PvqValidations refer to pages without any delete action.
            migrationBuilder.CreateTable(
                name: "UnitPages",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Number = table.Column<short>(type: "smallint", nullable: false),
                    ActionStatus = table.Column<string>(type: "nvarchar(10)", maxLength: 10, nullable: false),
                    TimeDuration = table.Column<TimeSpan>(type: "time", nullable: false),
                    DisplayTitle = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: false),
                    UnitId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("UnitPages_pk", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // Deleting a unit cascades to its pages.
                    table.ForeignKey(
                        name: "FK_UnitPages_ToUnits",
                        column: x => x.UnitId,
                        principalTable: "Units",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // ExamQuestionAnswers are the options for an exam question, each with an IsCorrect
            // flag. ExamStudentValidations point at them twice, once for the correct answer and
            // once for the user's choice.
            migrationBuilder.CreateTable(
                name: "ExamQuestionAnswers",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Answer = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    IsCorrect = table.Column<bool>(type: "bit", nullable: false),
                    ExamQuestionId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("ExamQuestionAnswers_pk", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // Deleting an exam question cascades to its answer options.
                    table.ForeignKey(
                        name: "FK_ExamQuestionAnswers_ToExamQuestions",
                        column: x => x.ExamQuestionId,
                        principalTable: "ExamQuestions",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // ApplicationCourseUserActivities get a NEWID() key by default and an optional
            // UserName. Rows with a null UserName are not tied to any enrollment.
            migrationBuilder.CreateTable(
                name: "ApplicationCourseUserActivities",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false, defaultValueSql: "(newid())"),
                    UserName = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true),
                    DateCreated = table.Column<DateTime>(type: "datetime", nullable: false),
                    AbsolutePath = table.Column<string>(type: "nvarchar(255)", maxLength: 255, nullable: true),
                    Device = table.Column<string>(type: "nvarchar(255)", maxLength: 255, nullable: true),
                    IpAddress = table.Column<string>(type: "nvarchar(255)", maxLength: 255, nullable: true),
                    Args = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Message = table.Column<string>(type: "nvarchar(max)", nullable: true, defaultValue: "")
                },
                constraints: table =>
                {
                    table.PrimaryKey("ApplicationCourseUserActivities_pk", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // This key has no delete action. While an enrollment has activity rows,
                    // deleting it fails, and so does deleting its student or course, since those
                    // cascades reach ApplicationCourseUsers and stop at this reference.
                    table.ForeignKey(
                        name: "FK_ApplicationCourseUserActivities_ToCourseUsers",
                        column: x => x.UserName,
                        principalTable: "ApplicationCourseUsers",
                        principalColumn: "UserName");
                });

            // Certificates use datetime2 for IssueDate, DateCreated and DateUpdated, where most
            // tables use datetime. datetime2 accepts dates from year 1 and keeps 100-nanosecond
            // precision, so an unset DateTime is stored rather than rejected. Number is an
            // optional int, and UserName is optional.
            migrationBuilder.CreateTable(
                name: "Certificates",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false, defaultValueSql: "(newid())"),
                    Number = table.Column<int>(type: "int", nullable: true),
                    CourseId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    IssueDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    DateCreated = table.Column<DateTime>(type: "datetime2", nullable: false),
                    DateUpdated = table.Column<DateTime>(type: "datetime2", nullable: false),
                    UserName = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("Certificates_pk", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // Deleting a course cascades to its certificates.
                    table.ForeignKey(
                        name: "FK_Certificates_ToCourses",
                        column: x => x.CourseId,
                        principalTable: "Courses",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // The link to the enrollment has no delete action. An enrollment with
                    // certificates cannot be deleted, including through a student delete that
                    // cascades to it.
                    table.ForeignKey(
                        name: "FK_Certificates_ToUsers",
                        column: x => x.UserName,
                        principalTable: "ApplicationCourseUsers",
                        principalColumn: "UserName");
                });

            // ContactFeedbacks rows require all fields, including a UserName that must match an
            // existing enrollment. PhoneNumber here allows 15 characters, while
            // ApplicationCourseUsers allows 12.
            migrationBuilder.CreateTable(
                name: "ContactFeedbacks",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    UserName = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false),
                    Email = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false),
                    PhoneNumber = table.Column<string>(type: "nvarchar(15)", maxLength: 15, nullable: false),
                    DateCreated = table.Column<DateTime>(type: "datetime", nullable: false),
                    Message = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    ContactName = table.Column<string>(type: "nvarchar(80)", maxLength: 80, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("ContactFeedbacks_pk", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // Deleting the enrollment cascades to its feedback rows.
                    table.ForeignKey(
                        name: "FK_ContactFeedbacks_ToCourseUsers",
                        column: x => x.UserName,
                        principalTable: "ApplicationCourseUsers",
                        principalColumn: "UserName",
                        onDelete: ReferentialAction.Cascade);
                });

            // DmvSurveyInfos uses UserName as both its key and its foreign key, which allows at
            // most one survey record per enrollment. The ratings are short strings of up to 3
            // characters, and only DeliverySatisfactionRating may be null. The five choice flags
            // default to 0 when omitted.
            migrationBuilder.CreateTable(
                name: "DmvSurveyInfos",
                columns: table => new
                {
                    UserName = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false),
                    DeliverySatisfactionRating = table.Column<string>(type: "nvarchar(3)", maxLength: 3, nullable: true),
                    ParticipantInterestRating = table.Column<string>(type: "nvarchar(3)", maxLength: 3, nullable: false),
                    InformationUsefulnessRating = table.Column<string>(type: "nvarchar(3)", maxLength: 3, nullable: false),
                    EaseOfUseRating = table.Column<string>(type: "nvarchar(3)", maxLength: 3, nullable: false),
                    ConvenienceOfLocationChoice = table.Column<bool>(type: "bit", nullable: false, defaultValueSql: "(CONVERT([bit],(0)))"),
                    ConvenienceOfTimeChoice = table.Column<bool>(type: "bit", nullable: false, defaultValueSql: "(CONVERT([bit],(0)))"),
                    CostChoice = table.Column<bool>(type: "bit", nullable: false, defaultValueSql: "(CONVERT([bit],(0)))"),
                    AvailabilityChoice = table.Column<bool>(type: "bit", nullable: false, defaultValueSql: "(CONVERT([bit],(0)))"),
                    OtherChoice = table.Column<bool>(type: "bit", nullable: false, defaultValueSql: "(CONVERT([bit],(0)))"),
                    OtherChoiceReason = table.Column<string>(type: "nvarchar(60)", maxLength: 60, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("DmvSurveyInfos_pk", x => x.UserName)
                        .Annotation("SqlServer:Clustered", false);
                    // Deleting the enrollment cascades to its single survey record.
                    table.ForeignKey(
                        name: "FK_DmvSurveyInfos_ToCourseUsers",
                        column: x => x.UserName,
                        principalTable: "ApplicationCourseUsers",
                        principalColumn: "UserName",
                        onDelete: ReferentialAction.Cascade);
                });

            // EmailVerificationLogs is keyed by UserName, which allows one row per enrollment.
            // Inserting a second verification for the same user violates the key, so a new token
            // means updating the row. Token defaults to NEWID(), but within this migration it has
            // no index, so finding a row by Token alone scans the table.
            migrationBuilder.CreateTable(
                name: "EmailVerificationLogs",
                columns: table => new
                {
                    UserName = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false),
                    Token = table.Column<Guid>(type: "uniqueidentifier", nullable: false, defaultValueSql: "(newid())"),
                    DateExpiration = table.Column<DateTime>(type: "datetime", nullable: true),
                    DateCreated = table.Column<DateTime>(type: "datetime", nullable: false),
                    DateConfirmed = table.Column<DateTime>(type: "datetime", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("EmailVerificationLogs_pk", x => x.UserName)
                        .Annotation("SqlServer:Clustered", false);
                    // Deleting the enrollment cascades to its verification row.
                    table.ForeignKey(
                        name: "FK_EmailVerificationLogs_ToCourseUsers",
                        column: x => x.UserName,
                        principalTable: "ApplicationCourseUsers",
                        principalColumn: "UserName",
                        onDelete: ReferentialAction.Cascade);
                });

            // ExamStudents records exam attempts, any number per enrollment, each keyed by a
            // NEWID() Guid by default. DateStart and Status are required, while DateEnd may be
            // null.
            migrationBuilder.CreateTable(
                name: "ExamStudents",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false, defaultValueSql: "(newid())"),
                    UserName = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false),
                    DateStart = table.Column<DateTime>(type: "datetime", nullable: false),
                    DateEnd = table.Column<DateTime>(type: "datetime", nullable: true),
                    IsExamFailed = table.Column<bool>(type: "bit", nullable: false),
                    Status = table.Column<string>(type: "nvarchar(10)", maxLength: 10, nullable: false),
                    ExamId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("ExamStudents_pk", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // Deleting the enrollment cascades to its exam attempts and then to their
                    // ExamStudentValidations.
                    table.ForeignKey(
                        name: "FK_ExamStudents_ToCourseUsers",
                        column: x => x.UserName,
                        principalTable: "ApplicationCourseUsers",
                        principalColumn: "UserName",
                        onDelete: ReferentialAction.Cascade);
                    // Exams and ApplicationCourseUsers both cascade from Courses, so a cascade
                    // here would be a second path from Courses and SQL Server would reject it. As
                    // a result, an exam with attempts cannot be deleted on its own.
                    table.ForeignKey(
                        name: "FK_ExamStudents_ToExams",
                        column: x => x.ExamId,
                        principalTable: "Exams",
                        principalColumn: "Id");
                });

            // PermitDocuments uses UserName as both key and foreign key, which allows at most one
            // permit per enrollment. IdentityNumber allows 9 characters, Number 15 and Class 5,
            // and all three are required.
            migrationBuilder.CreateTable(
                name: "PermitDocuments",
                columns: table => new
                {
                    UserName = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false),
                    IdentityNumber = table.Column<string>(type: "nvarchar(9)", maxLength: 9, nullable: false),
                    Number = table.Column<string>(type: "nvarchar(15)", maxLength: 15, nullable: false),
                    Class = table.Column<string>(type: "nvarchar(5)", maxLength: 5, nullable: false),
                    DateExpiration = table.Column<DateTime>(type: "datetime", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PermitDocuments_pk", x => x.UserName)
                        .Annotation("SqlServer:Clustered", false);
                    // Deleting the enrollment cascades to its permit row.
                    table.ForeignKey(
                        name: "FK_PermitDocuments_ToCourseUsers",
                        column: x => x.UserName,
                        principalTable: "ApplicationCourseUsers",
                        principalColumn: "UserName",
                        onDelete: ReferentialAction.Cascade);
                });

            // PrePaidCodes is keyed by the code string, up to 20 characters. Buyer, DateCreated
            // and CourseId are required. UserName and DateActivated are optional, and IsActive
            // defaults to 1 when omitted.
            migrationBuilder.CreateTable(
                name: "PrePaidCodes",
                columns: table => new
                {
                    Code = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: false),
                    Buyer = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false),
                    DateExpiration = table.Column<DateTime>(type: "datetime", nullable: true),
                    DateCreated = table.Column<DateTime>(type: "datetime", nullable: false),
                    IsActive = table.Column<bool>(type: "bit", nullable: false, defaultValueSql: "(CONVERT([bit],(1)))"),
                    DateActivated = table.Column<DateTime>(type: "datetime", nullable: true),
                    UserName = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true),
                    ReasonCodeId = table.Column<int>(type: "int", nullable: true),
                    CourseId = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PrePaidCodes_pk", x => x.Code)
                        .Annotation("SqlServer:Clustered", false);
                    // Deleting an enrollment cascades to codes whose UserName matches it. Codes
                    // with a null UserName are not tied to any enrollment and are unaffected.
                    table.ForeignKey(
                        name: "FK_PrePaidCodes_ToCourseUsers",
                        column: x => x.UserName,
                        principalTable: "ApplicationCourseUsers",
                        principalColumn: "UserName",
                        onDelete: ReferentialAction.Cascade);
                    // Courses already reaches this table by cascading through
                    // ApplicationCourseUsers, so this key has no action. A course that still has
                    // prepaid codes cannot be deleted while those rows remain.
                    table.ForeignKey(
                        name: "FK_PrePaidCodes_ToCourses",
                        column: x => x.CourseId,
                        principalTable: "Courses",
                        principalColumn: "Id");
                    // ReasonCodeId is optional and has no delete action, which matches the other
                    // references to ReasonCodes.
                    table.ForeignKey(
                        name: "FK_PrePaidCodes_ToReasonCodes",
                        column: x => x.ReasonCodeId,
                        principalTable: "ReasonCodes",
                        principalColumn: "Id");
                });

            // PvqUserAnswers records an enrollment's chosen answer to a personal validation
            // question. PvqAnswerId may be null.
            migrationBuilder.CreateTable(
                name: "PvqUserAnswers",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false, defaultValueSql: "(newid())"),
                    UserName = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false),
                    PvqAnswerId = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PvqUserAnswers_pk", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // Deleting the enrollment cascades to its PVQ answers.
                    table.ForeignKey(
                        name: "FK_PvqUserAnswers_ToCourseUsers",
                        column: x => x.UserName,
                        principalTable: "ApplicationCourseUsers",
                        principalColumn: "UserName",
                        onDelete: ReferentialAction.Cascade);
                    // PvqAnswers already cascades from Courses through
                    // PersonalValidationQuestions, and Courses also reaches this table through
                    // ApplicationCourseUsers, so this key has no action. An answer option that a
                    // user picked cannot be deleted.
                    table.ForeignKey(
                        name: "FK_PvqUserAnswers_ToPvqAnswers",
                        column: x => x.PvqAnswerId,
                        principalTable: "PvqAnswers",
                        principalColumn: "Id");
                });

            // StudentLogs are per-enrollment log rows, and every column is required. DateCreated
            // defaults to getdate(), which returns the database server's local time rather than
            // UTC, and only applies when the insert omits the column.
            migrationBuilder.CreateTable(
                name: "StudentLogs",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false, defaultValueSql: "(newid())"),
                    Type = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Message = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Args = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    UserName = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false),
                    DateCreated = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "(getdate())"),
                    Level = table.Column<string>(type: "nvarchar(10)", maxLength: 10, nullable: false),
                    UrlPath = table.Column<string>(type: "nvarchar(max)", nullable: false)
                },
                constraints: table =>
                {
                    // The key name StudentLog_pk is singular while the table name is plural, so
                    // raw SQL must use the name exactly as written here.
                    table.PrimaryKey("StudentLog_pk", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // Deleting the enrollment cascades to its log rows.
                    table.ForeignKey(
                        name: "FK_StudentLogs_ToCourseUsers",
                        column: x => x.UserName,
                        principalTable: "ApplicationCourseUsers",
                        principalColumn: "UserName",
                        onDelete: ReferentialAction.Cascade);
                });

            // StudentWebMessages are per-enrollment messages. Message and UserName are required,
            // and DateExpiration and UrlPath are optional. IsActive defaults to ((1)), which
            // stores the same bit as the CONVERT expressions used elsewhere.
            migrationBuilder.CreateTable(
                name: "StudentWebMessages",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false, defaultValueSql: "(newid())"),
                    DateCreated = table.Column<DateTime>(type: "datetime", nullable: false),
                    DateExpiration = table.Column<DateTime>(type: "datetime", nullable: true),
                    IsActive = table.Column<bool>(type: "bit", nullable: false, defaultValueSql: "((1))"),
                    UrlPath = table.Column<string>(type: "nvarchar(255)", maxLength: 255, nullable: true),
                    Message = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    UserName = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("StudentWebMessages_pk", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // Deleting the enrollment cascades to its messages.
                    table.ForeignKey(
                        name: "FK_StudentWebMessages_ToCourseUsers",
                        column: x => x.UserName,
                        principalTable: "ApplicationCourseUsers",
                        principalColumn: "UserName",
                        onDelete: ReferentialAction.Cascade);
                });

            // UserComment ties each comment to both an enrollment, by UserName, and an
            // ApplicationUsers row, by UserId, and both are required. PreviousData and NewData are
            // unbounded text. DateCreated defaults to the server's local getdate() time.
            migrationBuilder.CreateTable(
                name: "UserComment",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false, defaultValueSql: "(newid())"),
                    CommentType = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    PreviousData = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    NewData = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    DateCreated = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "(getdate())"),
                    Comment = table.Column<string>(type: "nvarchar(255)", maxLength: 255, nullable: true),
                    UserName = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false),
                    UserId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("UserComments_pk", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // Deleting the enrollment cascades to its comments.
                    table.ForeignKey(
                        name: "FK_UserComments_ToApplicationCourseUsers",
                        column: x => x.UserName,
                        principalTable: "ApplicationCourseUsers",
                        principalColumn: "UserName",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting the application user also cascades. ApplicationUsers and
                    // ApplicationCourseUsers share no cascading ancestor, so SQL Server accepts
                    // both cascading keys.
                    table.ForeignKey(
                        name: "FK_UserComments_ToApplicationUsers",
                        column: x => x.UserId,
                        principalTable: "ApplicationUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // SurveyUserAnswers records which answer choice an enrollment picked. SurveyAnswerId
            // is required, and the optional Answer holds up to 150 characters.
            migrationBuilder.CreateTable(
                name: "SurveyUserAnswers",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false, defaultValueSql: "(newid())"),
                    UserName = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false),
                    SurveyAnswerId = table.Column<int>(type: "int", nullable: false),
                    Answer = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("SurveyUserAnswer_pk", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // Deleting the enrollment cascades to its survey answers.
                    table.ForeignKey(
                        name: "FK_SurveyUserAnswers_ToCourseUsers",
                        column: x => x.UserName,
                        principalTable: "ApplicationCourseUsers",
                        principalColumn: "UserName",
                        onDelete: ReferentialAction.Cascade);
                    // This second cascade is accepted only because SurveyQuestions does not
                    // cascade from Courses, which leaves a single cascade path from Courses into
                    // this table.
                    table.ForeignKey(
                        name: "FK_SurveyUserAnswers_ToSurveyQuestionAnswers",
                        column: x => x.SurveyAnswerId,
                        principalTable: "SurveyQuestionAnswers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // UnitQuizzes mirrors Exams at the unit level. The nullable TimeDuration is limited to
            // under 24 hours, and the question and correct-answer counts are required smallints.
            // IsActive defaults to 1 when omitted.
            migrationBuilder.CreateTable(
                name: "UnitQuizzes",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    TimeDuration = table.Column<TimeSpan>(type: "time", nullable: true),
                    CorrectAnswers = table.Column<short>(type: "smallint", nullable: false),
                    Attempts = table.Column<short>(type: "smallint", nullable: true),
                    QuestionsCount = table.Column<short>(type: "smallint", nullable: false),
                    IsActive = table.Column<bool>(type: "bit", nullable: false, defaultValueSql: "((1))"),
                    UnitId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("UnitQuizzes_pk", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // Deleting a unit cascades to its quizzes, then to UnitQuizQuestions and their
                    // answers.
                    table.ForeignKey(
                        name: "FK_UnitQuizzes_ToUnits",
                        column: x => x.UnitId,
                        principalTable: "Units",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // ExamStudentValidations holds one row per question inside an exam attempt.
            // CorrectAnswerId is required, while UserAnswerId may be null, so a row can exist
            // before an answer is chosen. DateStart is required and DateEnd is optional.
            migrationBuilder.CreateTable(
                name: "ExamStudentValidations",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false, defaultValueSql: "(newid())"),
                    IsFailed = table.Column<bool>(type: "bit", nullable: false),
                    UserAnswerId = table.Column<int>(type: "int", nullable: true),
                    CorrectAnswerId = table.Column<int>(type: "int", nullable: false),
                    ExamStudentId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    DateEnd = table.Column<DateTime>(type: "datetime", nullable: true),
                    DateStart = table.Column<DateTime>(type: "datetime", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("ExamStudentValidations_pk", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // Both answer references point at ExamQuestionAnswers. Two cascading keys from
                    // one table would be two cascade paths, so neither cascades, and an answer
                    // option named in any validation row cannot be deleted.
                    table.ForeignKey(
                        name: "FK_ExamStudentValidations_CorrectAnswers_ToExamAnswers",
                        column: x => x.CorrectAnswerId,
                        principalTable: "ExamQuestionAnswers",
                        principalColumn: "Id");
                    // Deleting an exam attempt cascades to its per-question validation rows.
                    table.ForeignKey(
                        name: "FK_ExamStudentValidations_ToExamStudent",
                        column: x => x.ExamStudentId,
                        principalTable: "ExamStudents",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // A null UserAnswerId skips the check. Otherwise the value must be an existing
                    // ExamQuestionAnswers row.
                    table.ForeignKey(
                        name: "FK_ExamStudentValidations_UserAnswers_ToExamAnswers",
                        column: x => x.UserAnswerId,
                        principalTable: "ExamQuestionAnswers",
                        principalColumn: "Id");
                });

            // PaymentStatuses uses UserName as both key and foreign key, which allows at most one
            // payment status per enrollment. Price and DeliveryPrice are required money values
            // with four decimal places. AffiliateCourseCostId is required, while DeliveryOptionId
            // and PromotionalCodeId are optional. IsEmailCertificateCopy defaults to 0 when
            // omitted.
            migrationBuilder.CreateTable(
                name: "PaymentStatuses",
                columns: table => new
                {
                    UserName = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false),
                    IsApproved = table.Column<bool>(type: "bit", nullable: false),
                    DatePayment = table.Column<DateTime>(type: "datetime", nullable: true),
                    Price = table.Column<decimal>(type: "money", nullable: false),
                    DeliveryPrice = table.Column<decimal>(type: "money", nullable: false),
                    AffiliateCourseCostId = table.Column<int>(type: "int", nullable: false),
                    DeliveryOptionId = table.Column<int>(type: "int", nullable: true),
                    PromotionalCodeId = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: true),
                    Status = table.Column<string>(type: "nvarchar(10)", maxLength: 10, nullable: false),
                    IsEmailCertificateCopy = table.Column<bool>(type: "bit", nullable: false, defaultValueSql: "(CONVERT([bit],(0)))")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PaymentStatuses_pk", x => x.UserName)
                        .Annotation("SqlServer:Clustered", false);
                    // AffiliateCourseCosts cascades from Courses, as does ApplicationCourseUsers,
                    // so this key has no action to avoid two cascade paths. A price row in use
                    // cannot be deleted.
                    table.ForeignKey(
                        name: "FK_PaymentStatuses_ToAffiliateCourseCosts",
                        column: x => x.AffiliateCourseCostId,
                        principalTable: "AffiliateCourseCosts",
                        principalColumn: "Id");
                    // Deleting the enrollment cascades here and then on to PaymentLogs,
                    // PaymentTransactions, PaymentTransactionItems and PurchasedItems.
                    table.ForeignKey(
                        name: "FK_PaymentStatuses_ToCourseUsers",
                        column: x => x.UserName,
                        principalTable: "ApplicationCourseUsers",
                        principalColumn: "UserName",
                        onDelete: ReferentialAction.Cascade);
                    // DeliveryOptions also cascades from Courses, so this optional key has no
                    // action for the same reason.
                    table.ForeignKey(
                        name: "FK_PaymentStatuses_ToDeliveryOptions",
                        column: x => x.DeliveryOptionId,
                        principalTable: "DeliveryOptions",
                        principalColumn: "Id");
                    // The reference targets the string Code column of PromotionalCodes, and
                    // PromotionalCodeId uses the same nvarchar(20) type. A null value skips the
                    // check. Any other value must match an existing code, and that code cannot
                    // then be deleted.
                    table.ForeignKey(
                        name: "FK_PaymentStatuses_ToPromotionalCodes",
                        column: x => x.PromotionalCodeId,
                        principalTable: "PromotionalCodes",
                        principalColumn: "Code");
                });

            // PvqValidations records a check of an enrollment's personal validation answer.
            // DateCreated and DateUpdated both default to getdate() only on insert. Nothing here
            // refreshes DateUpdated on later updates, so the code that updates a row must set it.
            // UserAnswerId is required, while ValidationAnswerId and UnitPageId are optional.
            migrationBuilder.CreateTable(
                name: "PvqValidations",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false, defaultValueSql: "(newid())"),
                    IsFailed = table.Column<bool>(type: "bit", nullable: false),
                    DateCreated = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "(getdate())"),
                    DateUpdated = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "(getdate())"),
                    ExpirationDate = table.Column<DateTime>(type: "datetime", nullable: true),
                    UserName = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false),
                    ValidationAnswerId = table.Column<int>(type: "int", nullable: true),
                    UserAnswerId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    UnitPageId = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PvqValidations_pk", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // Deleting the enrollment cascades to its validations and then to
                    // PvqValidationLogs.
                    table.ForeignKey(
                        name: "FK_PvqValidations_ToCourseUsers",
                        column: x => x.UserName,
                        principalTable: "ApplicationCourseUsers",
                        principalColumn: "UserName",
                        onDelete: ReferentialAction.Cascade);
                    // PvqAnswers is already reachable from Courses by cascade, so this optional
                    // key has no action.
                    table.ForeignKey(
                        name: "FK_PvqValidations_ToPvqAnswer",
                        column: x => x.ValidationAnswerId,
                        principalTable: "PvqAnswers",
                        principalColumn: "Id");
                    // PvqUserAnswers already cascades from ApplicationCourseUsers, which also
                    // cascades here directly, so this key has no action to avoid two cascade
                    // paths.
                    table.ForeignKey(
                        name: "FK_PvqValidations_ToPvqUserAnswers",
                        column: x => x.UserAnswerId,
                        principalTable: "PvqUserAnswers",
                        principalColumn: "Id");
                    // UnitPages cascade from Courses through Units, so the optional page reference
                    // has no action. A page referenced by a validation cannot be deleted.
                    table.ForeignKey(
                        name: "FK_PvqValidations_ToUnitPage",
                        column: x => x.UnitPageId,
                        principalTable: "UnitPages",
                        principalColumn: "Id");
                });

            // UnitQuizQuestions belong to a required quiz. Question is nullable here, unlike
            // ExamQuestions.Question.
            migrationBuilder.CreateTable(
                name: "UnitQuizQuestions",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Question = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    UnitQuizId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("UnitQuizQuestions_pk", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // Deleting a quiz cascades to its questions and on to their answers.
                    table.ForeignKey(
                        name: "FK_UnitQuizQuestions_ToQuiz",
                        column: x => x.UnitQuizId,
                        principalTable: "UnitQuizzes",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // UnitQuizStudents records quiz attempts, any number per enrollment. DateStart,
            // Status, IsQuizFailed, QuizId and UserName are required, while DateEnd may be null.
            migrationBuilder.CreateTable(
                name: "UnitQuizStudents",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false, defaultValueSql: "(newid())"),
                    DateStart = table.Column<DateTime>(type: "datetime", nullable: false),
                    DateEnd = table.Column<DateTime>(type: "datetime", nullable: true),
                    Status = table.Column<string>(type: "nvarchar(10)", maxLength: 10, nullable: false),
                    IsQuizFailed = table.Column<bool>(type: "bit", nullable: false),
                    QuizId = table.Column<int>(type: "int", nullable: false),
                    UserName = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false)
                },
                constraints: table =>
                {
                    // The key is named QuizStudents_pk, not after the table, and raw SQL must use
                    // that exact name.
                    table.PrimaryKey("QuizStudents_pk", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // Deleting the enrollment cascades to its quiz attempts and then to
                    // UnitQuizStudentValidations.
                    table.ForeignKey(
                        name: "FK_QuizStudents_ToCourseUsers",
                        column: x => x.UserName,
                        principalTable: "ApplicationCourseUsers",
                        principalColumn: "UserName",
                        onDelete: ReferentialAction.Cascade);
                    // UnitQuizzes cascade from Courses through Units, so a cascade here would be a
                    // second path from Courses. A quiz with attempts cannot be deleted.
                    table.ForeignKey(
                        name: "FK_QuizStudents_ToQuiz",
                        column: x => x.QuizId,
                        principalTable: "UnitQuizzes",
                        principalColumn: "Id");
                });

            // PaymentLogs hold the Request and Response text for each payment call, both required.
            // A row's UserName must already have a PaymentStatuses row. DateCreated has no
            // default, so it must be set on insert.
            migrationBuilder.CreateTable(
                name: "PaymentLogs",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false, defaultValueSql: "(newid())"),
                    Request = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Response = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    DateCreated = table.Column<DateTime>(type: "datetime", nullable: false),
                    UserName = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PaymentLogs_pk", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // Deleting the payment status cascades to its logs.
                    table.ForeignKey(
                        name: "FK_PaymentLogs_ToPaymentStatuses",
                        column: x => x.UserName,
                        principalTable: "PaymentStatuses",
                        principalColumn: "UserName",
                        onDelete: ReferentialAction.Cascade);
                });

            // PaymentTransactions records one transaction result per row, with any number per
            // payment status. Pnref is capped at 12 characters and AuthCode at 6, both required.
            // Amount is required money. DateCreated is datetime2, so it accepts any DateTime,
            // including an unset one.
            migrationBuilder.CreateTable(
                name: "PaymentTransactions",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false, defaultValueSql: "(newid())"),
                    UserName = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false),
                    Result = table.Column<int>(type: "int", nullable: false),
                    Pnref = table.Column<string>(type: "nvarchar(12)", maxLength: 12, nullable: false),
                    ResponseMessage = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    AuthCode = table.Column<string>(type: "nvarchar(6)", maxLength: 6, nullable: false),
                    TransactionId = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Amount = table.Column<decimal>(type: "money", nullable: false),
                    PaymentType = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    DateCreated = table.Column<DateTime>(type: "datetime2", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PaymentTransactions_pk", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // Deleting the payment status cascades to its transactions and then to
                    // PaymentTransactionItems.
                    table.ForeignKey(
                        name: "FK_PaymentTransactions_ToPaymentStatuses",
                        column: x => x.UserName,
                        principalTable: "PaymentStatuses",
                        principalColumn: "UserName",
                        onDelete: ReferentialAction.Cascade);
                });

            // PurchasedItems are the line items attached to a payment status. DisplayName and
            // ReceiptTitle are required, up to 255 characters. AdditionalPaymentItemId is
            // optional.
            migrationBuilder.CreateTable(
                name: "PurchasedItems",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false, defaultValueSql: "(newid())"),
                    Amount = table.Column<decimal>(type: "money", nullable: false),
                    UserName = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false),
                    DisplayName = table.Column<string>(type: "nvarchar(255)", maxLength: 255, nullable: false),
                    ReceiptTitle = table.Column<string>(type: "nvarchar(255)", maxLength: 255, nullable: false),
                    AdditionalPaymentItemId = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PurchasedItems_pk", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // This link to the item catalogue has no delete action, so an additional
                    // payment item that has been purchased cannot be deleted.
                    table.ForeignKey(
                        name: "FK_PurchasedItems_ToAdditionalPaymentItems",
                        column: x => x.AdditionalPaymentItemId,
                        principalTable: "AdditionalPaymentItems",
                        principalColumn: "Id");
                    // Deleting the payment status cascades to its purchased items.
                    table.ForeignKey(
                        name: "FK_PurchasedItems_ToPaymentStatuses",
                        column: x => x.UserName,
                        principalTable: "PaymentStatuses",
                        principalColumn: "UserName",
                        onDelete: ReferentialAction.Cascade);
                });

            // PvqValidationLogs record path and message text per validation. DateCreated defaults
            // to the server's local getdate() time.
            migrationBuilder.CreateTable(
                name: "PvqValidationLogs",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false, defaultValueSql: "(newid())"),
                    DateCreated = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "(getdate())"),
                    Path = table.Column<string>(type: "nvarchar(255)", maxLength: 255, nullable: false),
                    MessageLog = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    ValidationId = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PvqValidationLogs_pk", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // Deleting a validation cascades to its log rows.
                    table.ForeignKey(
                        name: "FK_PvqValidationLogs_ToPvqValidation",
                        column: x => x.ValidationId,
                        principalTable: "PvqValidations",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // UnitQuizQuestionAnswers are the options for a unit quiz question, each with a
            // required IsCorrect flag.
            migrationBuilder.CreateTable(
                name: "UnitQuizQuestionAnswers",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Answer = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    IsCorrect = table.Column<bool>(type: "bit", nullable: false),
                    QuestionId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("UnitQuizQuestionAnswers_pk", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // Deleting a quiz question cascades to its answer options.
                    table.ForeignKey(
                        name: "FK_UnitQuizQuestionAnswers_ToQuestions",
                        column: x => x.QuestionId,
                        principalTable: "UnitQuizQuestions",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // PaymentTransactionItems break a transaction into lines. PaymentTransactionId,
            // Amount, Description, Reference and ReceiptTitle are required, while
            // AdditionalPaymentItemId is optional.
            migrationBuilder.CreateTable(
                name: "PaymentTransactionItems",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false, defaultValueSql: "(newid())"),
                    PaymentTransactionId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    Amount = table.Column<decimal>(type: "money", nullable: false),
                    Description = table.Column<string>(type: "nvarchar(255)", maxLength: 255, nullable: false),
                    Reference = table.Column<string>(type: "nvarchar(255)", maxLength: 255, nullable: false),
                    ReceiptTitle = table.Column<string>(type: "nvarchar(255)", maxLength: 255, nullable: false),
                    AdditionalPaymentItemId = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PaymentTransactionItems_pk", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // An additional payment item named on a transaction line cannot be deleted,
                    // because this key has no delete action.
                    table.ForeignKey(
                        name: "FK_PaymentTransactions_ToAdditionalPaymentItem",
                        column: x => x.AdditionalPaymentItemId,
                        principalTable: "AdditionalPaymentItems",
                        principalColumn: "Id");
                    // Deleting a transaction cascades to its lines.
                    table.ForeignKey(
                        name: "FK_PaymentTransactions_ToPaymentTransactions",
                        column: x => x.PaymentTransactionId,
                        principalTable: "PaymentTransactions",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // UnitQuizStudentValidations holds one row per question inside a quiz attempt.
            // DateStart is datetime and defaults to the server's local getdate() time, while
            // DateEnd is datetime2 and optional, so the two columns differ in range and precision.
            migrationBuilder.CreateTable(
                name: "UnitQuizStudentValidations",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false, defaultValueSql: "(newid())"),
                    CorrectAnswerId = table.Column<int>(type: "int", nullable: false),
                    UserAnswerId = table.Column<int>(type: "int", nullable: true),
                    IsFailed = table.Column<bool>(type: "bit", nullable: false),
                    QuizStudentId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    DateStart = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "(getdate())"),
                    DateEnd = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("UnitQuizStudentValidations_pk", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // Both answer references point at UnitQuizQuestionAnswers, and neither can
                    // cascade without creating two paths from that table. An answer option named
                    // in a validation row cannot be deleted.
                    table.ForeignKey(
                        name: "FK_UnitQuizStudentValidations_CorrectAnswers_ToQuizAnswers",
                        column: x => x.CorrectAnswerId,
                        principalTable: "UnitQuizQuestionAnswers",
                        principalColumn: "Id");
                    // Deleting a quiz attempt cascades to its per-question rows.
                    table.ForeignKey(
                        name: "FK_UnitQuizStudentValidations_ToQuizStudents",
                        column: x => x.QuizStudentId,
                        principalTable: "UnitQuizStudents",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // A null UserAnswerId skips the check. Any other value must be an existing
                    // answer option.
                    table.ForeignKey(
                        name: "FK_UnitQuizStudentValidations_UserAnswers_ToQuizAnswers",
                        column: x => x.UserAnswerId,
                        principalTable: "UnitQuizQuestionAnswers",
                        principalColumn: "Id");
                });

            // SQL Server does not index foreign key columns automatically. Each CreateIndex from
            // here on adds a non-unique, nonclustered index, mostly on a foreign key column, which
            // speeds parent-to-child joins and the lookup SQL Server runs for referencing rows
            // when a parent row is deleted. These calls come after every table exists, so their
            // order among themselves does not matter.
            migrationBuilder.CreateIndex(
                name: "IX_AdditionalPaymentItems_CourseId",
                table: "AdditionalPaymentItems",
                column: "CourseId");

            migrationBuilder.CreateIndex(
                name: "IX_AffiliateCourseCosts_AffiliateId",
                table: "AffiliateCourseCosts",
                column: "AffiliateId");

            migrationBuilder.CreateIndex(
                name: "IX_AffiliateCourseCosts_CourseId",
                table: "AffiliateCourseCosts",
                column: "CourseId");

            // Affiliates.UsStateId has no foreign key in this migration. The index supports
            // filtering and joining on the state code, as do the similar ones on Counties,
            // Courses, StudentAddresses and StudentLicenses.
            migrationBuilder.CreateIndex(
                name: "IX_Affiliates_UsStateId",
                table: "Affiliates",
                column: "UsStateId");

            migrationBuilder.CreateIndex(
                name: "IX_ApplicationCourseUserActivities_UserName",
                table: "ApplicationCourseUserActivities",
                column: "UserName");

            // ApplicationCourseUsers gets one index per foreign key column: CourseId, HowFindId,
            // ReasonCodeId and StudentId. Foreign keys whose column is also the primary key, such
            // as those of DmvSurveyInfos, PermitDocuments and PaymentStatuses, need no extra index
            // because the key index already covers them.
            migrationBuilder.CreateIndex(
                name: "IX_ApplicationCourseUsers_CourseId",
                table: "ApplicationCourseUsers",
                column: "CourseId");

            migrationBuilder.CreateIndex(
                name: "IX_ApplicationCourseUsers_HowFindId",
                table: "ApplicationCourseUsers",
                column: "HowFindId");

            migrationBuilder.CreateIndex(
                name: "IX_ApplicationCourseUsers_ReasonCodeId",
                table: "ApplicationCourseUsers",
                column: "ReasonCodeId");

            migrationBuilder.CreateIndex(
                name: "IX_ApplicationCourseUsers_StudentId",
                table: "ApplicationCourseUsers",
                column: "StudentId");

            migrationBuilder.CreateIndex(
                name: "IX_ApplicationUserActivities_UserId",
                table: "ApplicationUserActivities",
                column: "UserId");

            // Both link columns of ApplicationUserRoles are indexed separately, so lookups by role
            // and by user can each seek. Neither index is unique.
            migrationBuilder.CreateIndex(
                name: "IX_ApplicationUserRoles_RoleId",
                table: "ApplicationUserRoles",
                column: "RoleId");

            migrationBuilder.CreateIndex(
                name: "IX_ApplicationUserRoles_UserId",
                table: "ApplicationUserRoles",
                column: "UserId");

            migrationBuilder.CreateIndex(
                name: "IX_Certificates_CourseId",
                table: "Certificates",
                column: "CourseId");

            migrationBuilder.CreateIndex(
                name: "IX_Certificates_UserName",
                table: "Certificates",
                column: "UserName");

            migrationBuilder.CreateIndex(
                name: "IX_ContactFeedbacks_UserName",
                table: "ContactFeedbacks",
                column: "UserName");

            // Counties.UsStateId is indexed for lookups by state. No foreign key constrains this
            // column here.
            migrationBuilder.CreateIndex(
                name: "IX_Counties_UsStateId",
                table: "Counties",
                column: "UsStateId");

            migrationBuilder.CreateIndex(
                name: "IX_Courses_EmailId",
                table: "Courses",
                column: "EmailId");

            migrationBuilder.CreateIndex(
                name: "IX_Courses_UsStateId",
                table: "Courses",
                column: "UsStateId");

            // This index lets deleting a county find its courts for the cascade without scanning
            // Courts.
            migrationBuilder.CreateIndex(
                name: "IX_Courts_CountyId",
                table: "Courts",
                column: "CountyId");

            migrationBuilder.CreateIndex(
                name: "IX_DeliveryOptions_CourseId",
                table: "DeliveryOptions",
                column: "CourseId");

            migrationBuilder.CreateIndex(
                name: "IX_ExamQuestionAnswers_ExamQuestionId",
                table: "ExamQuestionAnswers",
                column: "ExamQuestionId");

            migrationBuilder.CreateIndex(
                name: "IX_ExamQuestions_ExamId",
                table: "ExamQuestions",
                column: "ExamId");

            migrationBuilder.CreateIndex(
                name: "IX_Exams_CourseId",
                table: "Exams",
                column: "CourseId");

            migrationBuilder.CreateIndex(
                name: "IX_ExamStudents_ExamId",
                table: "ExamStudents",
                column: "ExamId");

            migrationBuilder.CreateIndex(
                name: "IX_ExamStudents_UserName",
                table: "ExamStudents",
                column: "UserName");

            // ExamStudentValidations gets three indexes: one on each of its two references to
            // ExamQuestionAnswers and one on the attempt it belongs to.
            migrationBuilder.CreateIndex(
                name: "IX_ExamStudentValidations_CorrectAnswerId",
                table: "ExamStudentValidations",
                column: "CorrectAnswerId");

            migrationBuilder.CreateIndex(
                name: "IX_ExamStudentValidations_ExamStudentId",
                table: "ExamStudentValidations",
                column: "ExamStudentId");

            migrationBuilder.CreateIndex(
                name: "IX_ExamStudentValidations_UserAnswerId",
                table: "ExamStudentValidations",
                column: "UserAnswerId");

            migrationBuilder.CreateIndex(
                name: "IX_HowFinds_CourseId",
                table: "HowFinds",
                column: "CourseId");

            migrationBuilder.CreateIndex(
                name: "IX_PaymentLogs_UserName",
                table: "PaymentLogs",
                column: "UserName");

            // PaymentStatuses indexes each of its three optional or lookup references. Its
            // UserName is already covered by the primary key.
            migrationBuilder.CreateIndex(
                name: "IX_PaymentStatuses_AffiliateCourseCostId",
                table: "PaymentStatuses",
                column: "AffiliateCourseCostId");

            migrationBuilder.CreateIndex(
                name: "IX_PaymentStatuses_DeliveryOptionId",
                table: "PaymentStatuses",
                column: "DeliveryOptionId");

            // The PromotionalCodeId index stores nvarchar(20) strings, matching the
            // PromotionalCodes key it refers to.
            migrationBuilder.CreateIndex(
                name: "IX_PaymentStatuses_PromotionalCodeId",
                table: "PaymentStatuses",
                column: "PromotionalCodeId");

            migrationBuilder.CreateIndex(
                name: "IX_PaymentTransactionItems_AdditionalPaymentItemId",
                table: "PaymentTransactionItems",
                column: "AdditionalPaymentItemId");

            // This index lets the cascade from PaymentTransactions find the lines to delete
            // without scanning PaymentTransactionItems.
            migrationBuilder.CreateIndex(
                name: "IX_PaymentTransactionItems_PaymentTransactionId",
                table: "PaymentTransactionItems",
                column: "PaymentTransactionId");

            migrationBuilder.CreateIndex(
                name: "IX_PaymentTransactions_UserName",
                table: "PaymentTransactions",
                column: "UserName");

            migrationBuilder.CreateIndex(
                name: "IX_PersonalValidationQuestions_CourseId",
                table: "PersonalValidationQuestions",
                column: "CourseId");

            migrationBuilder.CreateIndex(
                name: "IX_PrePaidCodes_CourseId",
                table: "PrePaidCodes",
                column: "CourseId");

            migrationBuilder.CreateIndex(
                name: "IX_PrePaidCodes_ReasonCodeId",
                table: "PrePaidCodes",
                column: "ReasonCodeId");

            migrationBuilder.CreateIndex(
                name: "IX_PrePaidCodes_UserName",
                table: "PrePaidCodes",
                column: "UserName");

            migrationBuilder.CreateIndex(
                name: "IX_PromotionalCodes_AffiliateId",
                table: "PromotionalCodes",
                column: "AffiliateId");

            migrationBuilder.CreateIndex(
                name: "IX_PromotionalCodes_CourseId",
                table: "PromotionalCodes",
                column: "CourseId");

            migrationBuilder.CreateIndex(
                name: "IX_PromotionalCodes_ReasonCodeId",
                table: "PromotionalCodes",
                column: "ReasonCodeId");

            migrationBuilder.CreateIndex(
                name: "IX_PurchasedItems_AdditionalPaymentItemId",
                table: "PurchasedItems",
                column: "AdditionalPaymentItemId");

            migrationBuilder.CreateIndex(
                name: "IX_PurchasedItems_UserName",
                table: "PurchasedItems",
                column: "UserName");

            migrationBuilder.CreateIndex(
                name: "IX_PvqAnswers_QuestionId",
                table: "PvqAnswers",
                column: "QuestionId");

            migrationBuilder.CreateIndex(
                name: "IX_PvqUserAnswers_PvqAnswerId",
                table: "PvqUserAnswers",
                column: "PvqAnswerId");

            migrationBuilder.CreateIndex(
                name: "IX_PvqUserAnswers_UserName",
                table: "PvqUserAnswers",
                column: "UserName");

            migrationBuilder.CreateIndex(
                name: "IX_PvqValidationLogs_ValidationId",
                table: "PvqValidationLogs",
                column: "ValidationId");

            // PvqValidations gets four indexes, one for each of its foreign key columns:
            // UnitPageId, UserAnswerId, UserName and ValidationAnswerId.
            migrationBuilder.CreateIndex(
                name: "IX_PvqValidations_UnitPageId",
                table: "PvqValidations",
                column: "UnitPageId");

            migrationBuilder.CreateIndex(
                name: "IX_PvqValidations_UserAnswerId",
                table: "PvqValidations",
                column: "UserAnswerId");

            migrationBuilder.CreateIndex(
                name: "IX_PvqValidations_UserName",
                table: "PvqValidations",
                column: "UserName");

            migrationBuilder.CreateIndex(
                name: "IX_PvqValidations_ValidationAnswerId",
                table: "PvqValidations",
                column: "ValidationAnswerId");

            migrationBuilder.CreateIndex(
                name: "IX_ReasonCodes_CourseId",
                table: "ReasonCodes",
                column: "CourseId");

            migrationBuilder.CreateIndex(
                name: "IX_StudentAddresses_CountyId",
                table: "StudentAddresses",
                column: "CountyId");

            migrationBuilder.CreateIndex(
                name: "IX_StudentAddresses_StudentId",
                table: "StudentAddresses",
                column: "StudentId");

            // StudentAddresses gets an index on UsStateId, which is not a foreign key, alongside
            // its CountyId and StudentId indexes.
            migrationBuilder.CreateIndex(
                name: "IX_StudentAddresses_UsStateId",
                table: "StudentAddresses",
                column: "UsStateId");

            migrationBuilder.CreateIndex(
                name: "IX_StudentLicenses_StudentId",
                table: "StudentLicenses",
                column: "StudentId");

            // StudentLicenses.UsStateId is likewise indexed without a foreign key.
            migrationBuilder.CreateIndex(
                name: "IX_StudentLicenses_UsStateId",
                table: "StudentLicenses",
                column: "UsStateId");

            migrationBuilder.CreateIndex(
                name: "IX_StudentLogs_UserName",
                table: "StudentLogs",
                column: "UserName");

            migrationBuilder.CreateIndex(
                name: "IX_StudentWebMessages_UserName",
                table: "StudentWebMessages",
                column: "UserName");

            migrationBuilder.CreateIndex(
                name: "IX_SurveyQuestionAnswers_SurveyQuestionId",
                table: "SurveyQuestionAnswers",
                column: "SurveyQuestionId");

            migrationBuilder.CreateIndex(
                name: "IX_SurveyQuestions_CourseId",
                table: "SurveyQuestions",
                column: "CourseId");

            migrationBuilder.CreateIndex(
                name: "IX_SurveyUserAnswers_SurveyAnswerId",
                table: "SurveyUserAnswers",
                column: "SurveyAnswerId");

            migrationBuilder.CreateIndex(
                name: "IX_SurveyUserAnswers_UserName",
                table: "SurveyUserAnswers",
                column: "UserName");

            migrationBuilder.CreateIndex(
                name: "IX_UnitPages_UnitId",
                table: "UnitPages",
                column: "UnitId");

            migrationBuilder.CreateIndex(
                name: "IX_UnitQuizQuestionAnswers_QuestionId",
                table: "UnitQuizQuestionAnswers",
                column: "QuestionId");

            migrationBuilder.CreateIndex(
                name: "IX_UnitQuizQuestions_UnitQuizId",
                table: "UnitQuizQuestions",
                column: "UnitQuizId");

            // UnitQuizStudents is indexed by QuizId and by UserName, matching its two foreign
            // keys.
            migrationBuilder.CreateIndex(
                name: "IX_UnitQuizStudents_QuizId",
                table: "UnitQuizStudents",
                column: "QuizId");

            migrationBuilder.CreateIndex(
                name: "IX_UnitQuizStudents_UserName",
                table: "UnitQuizStudents",
                column: "UserName");

            // The UnitQuizStudentValidations indexes mirror those on ExamStudentValidations: two
            // answer references plus the owning attempt.
            migrationBuilder.CreateIndex(
                name: "IX_UnitQuizStudentValidations_CorrectAnswerId",
                table: "UnitQuizStudentValidations",
                column: "CorrectAnswerId");

            migrationBuilder.CreateIndex(
                name: "IX_UnitQuizStudentValidations_QuizStudentId",
                table: "UnitQuizStudentValidations",
                column: "QuizStudentId");

            migrationBuilder.CreateIndex(
                name: "IX_UnitQuizStudentValidations_UserAnswerId",
                table: "UnitQuizStudentValidations",
                column: "UserAnswerId");

            migrationBuilder.CreateIndex(
                name: "IX_UnitQuizzes_UnitId",
                table: "UnitQuizzes",
                column: "UnitId");

            migrationBuilder.CreateIndex(
                name: "IX_Units_CourseId",
                table: "Units",
                column: "CourseId");

            // The last two indexes cover both foreign keys of the singular-named UserComment
            // table, and the index names follow that table name.
            migrationBuilder.CreateIndex(
                name: "IX_UserComment_UserId",
                table: "UserComment",
                column: "UserId");

            migrationBuilder.CreateIndex(
                name: "IX_UserComment_UserName",
                table: "UserComment",
                column: "UserName");
        
        }
    }
}
