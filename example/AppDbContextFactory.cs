using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Design;
using Solvofen.Contexts.ApplicationDb;

/// <summary>
/// Lets `dotnet ef` build the context at design time. Its connection string points at SQL Server
/// on this machine; `--connection` points the tool at another server.
/// </summary>
public class AppDbContextFactory : IDesignTimeDbContextFactory<AppDbContext>
{
    public AppDbContext CreateDbContext(string[] args) =>
        new(new DbContextOptionsBuilder<AppDbContext>()
            .UseSqlServer("Server=localhost;Database=CourseSchool;Trusted_Connection=True;TrustServerCertificate=True")
            .Options);
}
