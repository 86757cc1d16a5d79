using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Solvofen.Contexts.ApplicationDb;

namespace Solvofen.Contexts.Tests;

/// <summary>
/// The migrations against the model, on the SQL Server provider; nothing here opens a connection.
/// </summary>
public class MigrationTests
{
    /// <summary>
    /// The provider decides store types and the migration code, so it must be SQL Server. The
    /// connection string is never opened.
    /// </summary>
    private static AppDbContext SqlServerContext() => new(new DbContextOptionsBuilder<AppDbContext>()
        .UseSqlServer("Server=localhost;Database=CourseSchool;Trusted_Connection=True").Options);

    /// <summary>
    /// The design-time model keeps the data the runtime model drops, and it is what the snapshot is
    /// compared with.
    /// </summary>
    private static IRelationalModel RelationalModel(AppDbContext db) =>
        db.GetService<IDesignTimeModel>().Model.GetRelationalModel();

    /// <summary>
    /// Replay relies on these being in id order, oldest first.
    /// </summary>
    private static List<Migration> Migrations(AppDbContext db)
    {
        var assembly = db.GetService<IMigrationsAssembly>();
        return assembly.Migrations.Values
            .Select(type => assembly.CreateMigration(type, db.Database.ProviderName!)).ToList();
    }

    /// <summary>A table as the operations leave it: columns, foreign keys, indexes and its key.</summary>
    private sealed record Table(string? PrimaryKey,
        Dictionary<string, string> Columns, Dictionary<string, string> ForeignKeys, HashSet<string> Indexes);

    /// <summary>
    /// This must produce the same text as the model side, including the trailing space when there
    /// is no default SQL.
    /// </summary>
    private static string Describe(ColumnOperation c) =>
        $"{c.ColumnType} {(c.IsNullable ? "NULL" : "NOT NULL")} {c.DefaultValueSql}";

    private static string Describe(AddForeignKeyOperation fk) => $"{fk.PrincipalTable} {fk.OnDelete}";

    private static void Replay(Dictionary<string, Table> tables, IEnumerable<MigrationOperation> operations)
    {
        foreach (var operation in operations)
        {
            switch (operation)
            {
                case CreateTableOperation create:
                    // Indexes start empty because they arrive as separate CreateIndex operations.
                    // Add throws if a table is created twice.
                    tables.Add(create.Name, new Table(create.PrimaryKey?.Name,
                        create.Columns.ToDictionary(c => c.Name, Describe),
                        create.ForeignKeys.ToDictionary(fk => fk.Name, Describe), []));
                    break;
                case DropTableOperation drop:
                    Assert.True(tables.Remove(drop.Name), $"{drop.Name} dropped before it exists");
                    break;
                case AddColumnOperation add:
                    // SQL Server adds a NOT NULL column to a table that holds rows only with a default.
                    Assert.True(add.IsNullable || add.DefaultValue != null || add.DefaultValueSql != null,
                        $"{add.Table}.{add.Name} is NOT NULL with no default");
                    // The lookup throws if the table was never created, and Add throws on a
                    // duplicate column.
                    tables[add.Table].Columns.Add(add.Name, Describe(add));
                    break;
                case AlterColumnOperation alter:
                    tables[alter.Table].Columns[alter.Name] = Describe(alter);
                    break;
                case DropColumnOperation drop:
                    Assert.True(tables[drop.Table].Columns.Remove(drop.Name), $"{drop.Table}.{drop.Name}");
                    break;
                case AddForeignKeyOperation add:
                    tables[add.Table].ForeignKeys.Add(add.Name, Describe(add));
                    break;
                case DropForeignKeyOperation drop:
                    Assert.True(tables[drop.Table].ForeignKeys.Remove(drop.Name), drop.Name);
                    break;
                case CreateIndexOperation create:
                    Assert.True(tables[create.Table].Indexes.Add(create.Name), create.Name);
                    break;
                case DropIndexOperation drop:
                    Assert.True(tables[drop.Table!].Indexes.Remove(drop.Name), drop.Name);
                    break;
                default:
                    // An operation that is not replayed would leave the schema incomplete, so it
                    // fails instead of being skipped.
                    Assert.Fail($"Not replayed: {operation.GetType().Name}");
                    break;
            }
        }
    }

    [Fact]
    public void SnapshotMatchesTheModel()
    {
        using var db = SqlServerContext();
        // This is true when the model differs from the snapshot, meaning a migration has not been
        // added.
        Assert.False(db.Database.HasPendingModelChanges());
    }

    [Fact]
    public void MigrationsBuildTheModelsSchemaAndDownRemovesIt()
    {
        using var db = SqlServerContext();
        var migrations = Migrations(db);
        var tables = new Dictionary<string, Table>();
        foreach (var migration in migrations)
        {
            Replay(tables, migration.UpOperations);
        }

        var model = RelationalModel(db);
        Assert.Equal(model.Tables.Select(t => t.Name).Order(), tables.Keys.Order());
        foreach (var expected in model.Tables)
        {
            var actual = tables[expected.Name];
            Assert.Equal(
                expected.Columns.ToDictionary(c => c.Name,
                    c => $"{c.StoreType} {(c.IsNullable ? "NULL" : "NOT NULL")} {c.DefaultValueSql}"),
                actual.Columns);
            Assert.Equal(
                expected.ForeignKeyConstraints.ToDictionary(fk => fk.Name,
                    fk => $"{fk.PrincipalTable.Name} {fk.OnDeleteAction}"),
                actual.ForeignKeys);
            Assert.Equal(expected.Indexes.Select(i => i.Name).Order(), actual.Indexes.Order());
            Assert.Equal(expected.PrimaryKey?.Name, actual.PrimaryKey);
        }

        // Down runs newest first. Each Down has to undo its own Up for the dictionary to end
        // empty.
        migrations.Reverse();
        foreach (var migration in migrations)
        {
            Replay(tables, migration.DownOperations);
        }

        Assert.Empty(tables);
    }

    [Fact]
    public void ScriptOfTheWholeChainCreatesEveryTable()
    {
        using var db = SqlServerContext();
        // With no arguments, the script runs from an empty database to the last migration.
        var script = db.GetService<IMigrator>().GenerateScript();

        foreach (var table in RelationalModel(db).Tables)
        {
            Assert.Contains($"CREATE TABLE [{table.Name}] (", script);
        }

        // The script writes each migration id into the history table, so the id shows that
        // migration is part of the chain.
        Assert.Contains("20250407235906_StudentPolicyHistoryTable", script);
    }

    [Fact]
    public void NoTableIsReachedByTwoCascadePathsOrACycle()
    {
        using var db = SqlServerContext();
        // SQL Server refuses a foreign key whose cascading deletes give one table two paths or a
        // cycle. Only cascading actions are followed.
        var cascades = RelationalModel(db).Tables.SelectMany(t => t.ForeignKeyConstraints)
            .Where(fk => fk.OnDeleteAction is not (ReferentialAction.NoAction or ReferentialAction.Restrict))
            .ToLookup(fk => fk.PrincipalTable.Name, fk => fk.Table.Name);

        foreach (var root in cascades.Select(g => g.Key))
        {
            var reached = new HashSet<string>();
            // A depth-first walk from each principal. Coming back to the root means a cycle, and a
            // failed Add means a second path.
            var pending = new Stack<string>([root]);
            while (pending.TryPop(out var table))
            {
                foreach (var dependent in cascades[table])
                {
                    Assert.True(dependent != root && reached.Add(dependent),
                        $"{dependent} is reached twice by cascading deletes from {root}");
                    // Only newly reached tables are pushed, so the walk always ends.
                    pending.Push(dependent);
                }
            }
        }
    }
}
