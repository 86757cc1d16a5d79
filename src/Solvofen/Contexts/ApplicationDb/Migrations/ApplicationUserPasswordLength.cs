/*
 * Widens ApplicationUsers.Password from nvarchar(20) to nvarchar(256) and narrows it back on
 * rollback; the column stays nullable both ways. Up and Down mirror each other, each passing the
 * target type and length along with the old ones so the provider can build the column change.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Solvofen.Contexts.ApplicationDb.Migrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20261214111545_ApplicationUserPasswordLength")]
    public partial class ApplicationUserPasswordLength : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Widening never truncates, since any value that fit in 20 characters fits in 256.
            migrationBuilder.AlterColumn<string>(
                name: "Password",
                table: "ApplicationUsers",
                type: "nvarchar(256)",
                maxLength: 256,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "nvarchar(20)",
                oldMaxLength: 20,
                oldNullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // SQL Server refuses to narrow the column while a stored value is longer than 20 characters.
            migrationBuilder.AlterColumn<string>(
                name: "Password",
                table: "ApplicationUsers",
                type: "nvarchar(20)",
                maxLength: 20,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "nvarchar(256)",
                oldMaxLength: 256,
                oldNullable: true);
        }
    }
}
