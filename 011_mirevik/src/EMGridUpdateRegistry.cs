using jalvoTec;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

/// <summary>
/// Manual registry of updaters for fields that aren't in conventional update path.
/// Each entry says: "given a DTO and a new value, update the corresponding entity in the database"
/// </summary>
public static class EMGridUpdateRegistry
{
    // Key format: "TDto full name|FieldName"
    private static readonly Dictionary<string, Func<DbContext, object, object, Task>> _map =
        new Dictionary<string, Func<DbContext, object, object, Task>>(StringComparer.OrdinalIgnoreCase);

    /// <summary>
    /// The separator keeps the type name and field name apart; because the map ignores case,
    /// "Description" and "description" on the same DTO share one entry.
    /// </summary>
    private static string Key(Type dtoType, string fieldName) => dtoType.FullName + "|" + fieldName;

    /// <summary>
    /// Register a simple scalar field mapping.
    /// </summary>
    /// <typeparam name="TDto">DTO type (e.g. EMPersonSearchPersonDTO)</typeparam>
    /// <typeparam name="TEntity">Target EM entity type (e.g. EMPerson, EMPersonDesignation)</typeparam>
    /// <typeparam name="TProp">Property type on the entity (e.g. string, bool, int)</typeparam>
    /// <param name="gridField">DTO property name, e.g. "DesignationDescription"</param>
    /// <param name="getId">Extract the scalar ID from the DTO</param>
    /// <param name="setId">Attach a stub entity with the given ID (so EF has a keyed instance to update)</param>
    /// <param name="efProperty">Property accessor for the field on the entity, e.g. x => x.Description</param>
    /// <param name="convert">Convert grid value (object) to TProp, e.g. o => Convert.ToBoolean(o)</param>
    public static void Register<TDto, TEntity, TProp>(
        string gridField,
        Func<TDto, int> getId,
        Action<TEntity, int> setId,
        System.Linq.Expressions.Expression<Func<TEntity, TProp>> efProperty,
        Func<object, TProp> convert)
        where TEntity : class, new()
    {
        if (string.IsNullOrWhiteSpace(gridField)) throw new ArgumentException("gridField is required.", nameof(gridField));
        if (getId == null) throw new ArgumentNullException(nameof(getId));
        if (setId == null) throw new ArgumentNullException(nameof(setId));
        if (efProperty == null) throw new ArgumentNullException(nameof(efProperty));
        if (convert == null) throw new ArgumentNullException(nameof(convert));

        string key = Key(typeof(TDto), gridField);

        // A later registration for the same DTO and field replaces the earlier one, with no error.
        _map[key] = async (db, dtoObj, raw) =>
        {
            var dto = (TDto)dtoObj;
            int id = getId(dto);
            // Zero and negative IDs are rejected before anything is attached, so a new or unsaved
            // row is never written as an update of a stub.
            if (id <= 0)
                throw new InvalidOperationException($"Invalid update ID for {typeof(TDto).Name}.{gridField}: {id}");

            // The value is converted before the stub is attached, so a failed conversion leaves
            // the context untouched.
            TProp value = convert(raw);

            var entity = new TEntity();
            setId(entity, id);

            // The stub is tracked as Unchanged, and only the one property flagged below is
            // written; its other properties keep their default values and are not sent.
            db.Set<TEntity>().Attach(entity);
            var entry = db.Entry(entity);
            entry.Property(efProperty).CurrentValue = value;
            // Setting CurrentValue alone may not mark the property as changed when the new value
            // equals the stub's default, so the flag is forced to make sure the column is always
            // written.
            entry.Property(efProperty).IsModified = true;

            await db.SaveChangesAsync();
        };
    }

    /// <summary>
    /// Register a more complex update that can reach through navigation properties.
    /// You get the DbContext, the DTO, and the raw value.
    /// </summary>
    public static void RegisterCustom<TDto>(
        string dtoFieldName,
        Func<DbContext, TDto, object, Task> updater)
    {
        // No argument checks here, so a null updater only fails when the entry is invoked.
        _map[Key(typeof(TDto), dtoFieldName)] = (db, dtoObj, raw) => updater(db, (TDto)dtoObj, raw);
    }

    public static bool TryGetUpdater(Type dtoType, string fieldName,
        out Func<DbContext, object, object, Task> updater)
    {
        // The lookup uses the runtime DTO type, so a derived DTO does not find entries registered
        // for its base type.
        return _map.TryGetValue(Key(dtoType, fieldName), out updater);
    }
}
