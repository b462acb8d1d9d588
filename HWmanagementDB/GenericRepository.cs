using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Objects;
using System.Data.Entity;
using EntityState = System.Data.EntityState;

namespace HWmanagementDB
{
    public class GenericRepository<TEntity> where TEntity : class
    {
        internal ObjectContext context;
        internal ObjectSet<TEntity> dbSet;

        public GenericRepository(ObjectContext e)
        {
            context = e;
            dbSet = context.CreateObjectSet<TEntity>();
        }

        EntityKey GetEntityKey<T>(ObjectSet<T> objectSet, object keyValue) where T : class
        {
            // The entity set name is qualified with the container name, e.g. "Container.USER", as
            // EntityKey expects.
            var entitySetName = objectSet.Context.DefaultContainerName + "." + objectSet.EntitySet.Name;
            // Only the first key member is used, so this assumes a single-column key; a composite
            // key would produce an incomplete EntityKey.
            var keyPropertyName = objectSet.EntitySet.ElementType.KeyMembers[0].ToString();
            return new EntityKey(entitySetName, new[] { new EntityKeyMember(keyPropertyName, keyValue) });
        }

        public virtual IEnumerable<TEntity> Get(
            Expression<Func<TEntity, bool>> filter = null,
            Func<IQueryable<TEntity>, IOrderedQueryable<TEntity>> order = null,
            string includeProperties = "")
        {
            try
            {
                IQueryable<TEntity> query = dbSet;

                if (filter != null)
                {
                    query = query.Where(filter);
                }

                // includeProperties is a comma-separated list of navigation paths; empty segments are
                // dropped, so "" or "A,,B" includes nothing or just A and B.
                foreach (var includeProperty in includeProperties.Split
                    (new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    query = query.Include(includeProperty);
                }

                // Ordering is applied after filter and includes, and ToList runs the query
                // immediately, so callers get a materialized list.
                if (order != null)
                {
                    return order(query).ToList();
                }
                else
                {
                    return query.ToList();
                }
            }
            catch (ObjectNotFoundException)
            {
                return null;
            }
        }

        public virtual TEntity GetByID(object id)
        {
            try
            {
                return context.GetObjectByKey(GetEntityKey(dbSet, id)) as TEntity;
            }
            catch (ObjectNotFoundException)
            {
                // A key with no matching row returns null instead of throwing.
                return default(TEntity);
            }
        }

        public virtual void Insert(TEntity entity)
        {
            dbSet.AddObject(entity);
        }

        public virtual void Delete(object id)
        {
            // GetByID returns null for an unknown id; there is then nothing to delete.
            TEntity entity = GetByID(id);
            if (entity != null) Delete(entity);
        }

        public virtual void Delete(TEntity entity)
        {
            ObjectStateEntry ose;
            context.ObjectStateManager.TryGetObjectStateEntry(entity, out ose);
            // Only a detached entity is attached before deletion, since DeleteObject requires the
            // entity to be tracked by this context.
            if (ose == null || ose.State == EntityState.Detached)
            {
                dbSet.Attach(entity);
            }

            dbSet.DeleteObject(entity);
        }

        public virtual void Update(TEntity entity)
        {
            // Attach marks the entity Unchanged; the state entry is then forced to Modified so
            // SaveChanges writes every property. An entity this context already tracks is not
            // attached again, since Attach throws for one that is no longer Unchanged.
            ObjectStateEntry ose;
            if (!context.ObjectStateManager.TryGetObjectStateEntry(entity, out ose))
                dbSet.Attach(entity);
            context.ObjectStateManager.TryGetObjectStateEntry(entity, out ose);
            ose.ChangeState(EntityState.Modified);
        }

    }
}
