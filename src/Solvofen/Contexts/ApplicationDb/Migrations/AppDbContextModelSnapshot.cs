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
    internal partial class AppDbContextModelSnapshot : ModelSnapshot
    {
    }
}
