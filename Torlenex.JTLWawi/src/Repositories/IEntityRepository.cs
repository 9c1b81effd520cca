using System;
using System.Linq;
using System.Linq.Expressions;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.Repositories
{
    /// <summary>
    /// Definiert Funktionalitäten, die standardmaeßaig in allen Entitate Repositories benötigt werden.
    /// </summary>
    /// <typeparam name="TEntity">Typ der Entität</typeparam>
    public interface IEntityRepository<TEntity> : IEntityRepository, System.IDisposable
        where TEntity : class, IEntity
    {
        /// <summary>
        /// Gibt die Instanz eines <see cref="IQueryable{TEntity}"/> mit allen Entities zurück.
        /// </summary>
        /// <returns>Instanz einer <see cref="IQueryable{TEntity}"/></returns>
        IQueryable<TEntity> GetQuery();

        /// <summary>
        /// Gibt die Instanz eines <see cref="IQueryable{TEntity}"/> mit allen Entities zurück, die <paramref name="predicate"/> entsprechen.
        /// </summary>
        /// <param name="predicate">Lamdbaausdruck für die Abfrage der Entities</param>
        /// <returns>Instanz einer <see cref="IQueryable{TEntity}"/></returns>
        IQueryable<TEntity> GetQuery(Expression<Func<TEntity, bool>> predicate);

        /// <summary>
        /// Gibt die Instanz einer neuen Entity vom Typ <typeparamref name="TEntity"/> zurück.
        /// </summary>
        /// <returns>Instanz von <typeparamref name="TEntity"/></returns>
        TEntity Create();

        /// <summary>
        /// Fügt die Instanz von <paramref name="entity"/> hinzu.
        /// </summary>
        /// <param name="entity">Instanz von <typeparamref name="TEntity"/> die zur Datenbank hinzugefügt wird</param>
        void Add(TEntity entity);

        /// <summary>
        /// Fügt die Instanz von <paramref name="entity"/> an.
        /// </summary>
        /// <param name="entity">Instanz die hinzugegfügt werden soll</param>
        void Attach(TEntity entity);

        /// <summary>
        /// Löscht die Instanz von <paramref name="entity"/> aus der Datenbank.
        /// </summary>
        /// <param name="entity">Instanz von <typeparamref name="TEntity"/> die gelöscht wird</param>
        void Delete(TEntity entity);

        /// <summary>
        /// Aktualisiert die Instanz von <paramref name="entity"/> in der Datenbank.
        /// </summary>
        /// <param name="entity">Instanz von <typeparamref name="TEntity"/> die aktualisiert wird</param>
       void Update(TEntity entity);
    }

    /// <summary>
    /// Definiert Funktionalitäten die für PK-Entitäten bereitgestellt werden.
    /// </summary>
    /// <typeparam name="TEntity">Typ der Entität</typeparam>
    public interface IEntityRepository<TEntity, in TPrimaryKey> : IEntityRepository<TEntity>, IEntityRepository
        where TEntity : class, IEntity
    {
        /// <summary>
        /// Gibt einen <typeparamref name="TEntity"/> anhand des Primärschlüssels <paramref name="keyValue"/> zurück.
        /// </summary>
        /// <param name="keyValue">Wert des Primärschlüssels</param>
        /// <returns>Instanz eines <typeparamref name="TEntity"/></returns>
        TEntity GetByKey(TPrimaryKey keyValue);
    }
    
}
