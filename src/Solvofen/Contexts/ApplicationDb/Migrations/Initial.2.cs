using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.Migrations;
using Solvofen.Contexts;

#nullable disable

namespace Solvofen.Contexts.ApplicationDb.Migrations
{
    public partial class Initial : Migration
    {
    }
}
