using Microsoft.EntityFrameworkCore.Migrations;
#nullable disable
namespace Solvofen.Contexts.ApplicationDb.Migrations
{
    public partial class CourseCertificateRange : Migration
    {
    }
}
