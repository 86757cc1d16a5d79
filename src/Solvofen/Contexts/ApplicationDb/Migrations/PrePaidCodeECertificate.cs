/*
 * Adds a boolean flag to PrePaidCodes and an optional link from each PaymentStatuses row to a
 * prepaid code through that table's Code column, indexed and enforced by a foreign key. Down
 * removes the same objects, constraint first.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Solvofen.Contexts.ApplicationDb.Migrations
{
    public partial class PrePaidCodeECertificate : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Non-nullable with a default of false, so existing prepaid codes get false instead of
            // the column add failing.
            migrationBuilder.AddColumn<bool>(
                name: "IncludeECertificate",
                table: "PrePaidCodes",
                type: "bit",
                nullable: false,
                defaultValue: false);

            // Nullable so existing payment statuses need no code; the foreign key below requires
            // its type to match the Code column.
            migrationBuilder.AddColumn<string>(
                name: "PrePaidCodeId",
                table: "PaymentStatuses",
                type: "nvarchar(20)",
                maxLength: 20,
                nullable: true);

            migrationBuilder.CreateIndex(
                name: "IX_PaymentStatuses_PrePaidCodeId",
                table: "PaymentStatuses",
                column: "PrePaidCodeId");

            // With NoAction, deleting a prepaid code that payment statuses still reference fails
            // rather than cascading or nulling them.
            migrationBuilder.AddForeignKey(
                name: "FK_PaymentStatuses_PrePaidCodes_PrePaidCodeId",
                table: "PaymentStatuses",
                column: "PrePaidCodeId",
                principalTable: "PrePaidCodes",
                principalColumn: "Code",
                onDelete: ReferentialAction.NoAction);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The constraint is dropped before the index and column it uses.
            migrationBuilder.DropForeignKey(
                name: "FK_PaymentStatuses_PrePaidCodes_PrePaidCodeId",
                table: "PaymentStatuses");

            migrationBuilder.DropIndex(
                name: "IX_PaymentStatuses_PrePaidCodeId",
                table: "PaymentStatuses");

            migrationBuilder.DropColumn(
                name: "IncludeECertificate",
                table: "PrePaidCodes");

            migrationBuilder.DropColumn(
                name: "PrePaidCodeId",
                table: "PaymentStatuses");
        }
    }
}
