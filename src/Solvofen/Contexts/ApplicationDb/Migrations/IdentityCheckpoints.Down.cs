#pragma warning disable S1135

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Solvofen.Contexts.ApplicationDb.Migrations
{
    public partial class IdentityCheckpoints : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "ContentQuestionAnswers");

            migrationBuilder.DropTable(
                name: "IdentityQuestionAnswers");

            migrationBuilder.DropTable(
                name: "IdentityCheckpoints");
        }
    }
}
