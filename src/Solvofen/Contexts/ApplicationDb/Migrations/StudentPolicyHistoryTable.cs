using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Solvofen.Contexts.ApplicationDb;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Solvofen.Contexts.ApplicationDb.Migrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20250407235906_StudentPolicyHistoryTable")]
    public partial class StudentPolicyHistoryTable : Migration
    {
    }
}
