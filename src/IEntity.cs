namespace Solvofen.Contexts.ApplicationDb.Entities;

/// <summary>
/// Marks the classes that AppDbContext maps to tables.
/// </summary>
public interface IEntity
{
}
