/*
 * An Entity Framework Core schema migration that extends the quiz and exam tables. Up adds title,
 * description and type columns and links each unit quiz to an optional unit page through an index
 * and a foreign key. Down undoes these changes in reverse order, removing the foreign key and the
 * index before the column they depend on.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Solvofen.Contexts.ApplicationDb.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(AppDbContext))]
    [Migration("20230827102057_UnitPageQuizzes")]
    public partial class UnitPageQuizzes : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Description is nullable on UnitQuizzes, so existing quiz rows need no default. On
            // Exams, further down, it is non-nullable with an empty-string default.
            migrationBuilder.AddColumn<string>(
                name: "Description",
                table: "UnitQuizzes",
                type: "nvarchar(max)",
                nullable: true);

            // Title is non-nullable, so it gets a default value. Existing rows are filled with
            // that value when the column is added.
            migrationBuilder.AddColumn<string>(
                name: "Title",
                table: "UnitQuizzes",
                type: "nvarchar(max)",
                nullable: false,
                defaultValue: "");

            // The column is nullable, so quizzes that existed before this migration stay valid
            // without being attached to any page.
            migrationBuilder.AddColumn<int>(
                name: "UnitPageId",
                table: "UnitQuizzes",
                type: "int",
                nullable: true);

            // The question type is capped at 50 characters, with the same non-null and default
            // rules as Title. ExamQuestions gets an identical column below.
            migrationBuilder.AddColumn<string>(
                name: "Type",
                table: "UnitQuizQuestions",
                type: "nvarchar(50)",
                maxLength: 50,
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "Description",
                table: "Exams",
                type: "nvarchar(max)",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "Title",
                table: "Exams",
                type: "nvarchar(max)",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "Type",
                table: "ExamQuestions",
                type: "nvarchar(50)",
                maxLength: 50,
                nullable: false,
                defaultValue: "");

            // The index on the new UnitPageId column supports lookups of the quizzes that belong
            // to a page.
            migrationBuilder.CreateIndex(
                name: "IX_UnitQuizzes_UnitPageId",
                table: "UnitQuizzes",
                column: "UnitPageId");

            // Restrict makes the database refuse to delete a UnitPage while any quiz still
            // references it, rather than cascading the delete or clearing the link.
            migrationBuilder.AddForeignKey(
                name: "FK_UnitQuizzes_ToUnitPages",
                table: "UnitQuizzes",
                column: "UnitPageId",
                principalTable: "UnitPages",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The foreign key and the index both depend on UnitPageId, so they are dropped before
            // that column is removed.
            migrationBuilder.DropForeignKey(
                name: "FK_UnitQuizzes_ToUnitPages",
                table: "UnitQuizzes");

            migrationBuilder.DropIndex(
                name: "IX_UnitQuizzes_UnitPageId",
                table: "UnitQuizzes");

            // Dropping the columns discards any titles, descriptions and types that were stored in
            // them.
            migrationBuilder.DropColumn(
                name: "Description",
                table: "UnitQuizzes");

            migrationBuilder.DropColumn(
                name: "Title",
                table: "UnitQuizzes");

            migrationBuilder.DropColumn(
                name: "UnitPageId",
                table: "UnitQuizzes");

            migrationBuilder.DropColumn(
                name: "Type",
                table: "UnitQuizQuestions");

            migrationBuilder.DropColumn(
                name: "Description",
                table: "Exams");

            migrationBuilder.DropColumn(
                name: "Title",
                table: "Exams");

            migrationBuilder.DropColumn(
                name: "Type",
                table: "ExamQuestions");
        }
    }
}
