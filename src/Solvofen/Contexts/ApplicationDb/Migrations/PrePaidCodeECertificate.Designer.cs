#nullable disable

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Solvofen.Contexts.ApplicationDb.Migrations;

[DbContext(typeof(AppDbContext))]
[Migration("20230723211206_PrePaidCodeECertificate")]
public partial class PrePaidCodeECertificate : Migration
{
}
