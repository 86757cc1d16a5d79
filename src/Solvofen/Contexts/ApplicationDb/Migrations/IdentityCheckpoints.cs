using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Solvofen.Contexts.ApplicationDb.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(AppDbContext))]
    [Migration("20230430202623_IdentityCheckpoints")]
    public partial class IdentityCheckpoints : Migration
    {
    }
}
