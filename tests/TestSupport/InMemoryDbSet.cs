/*
 * Entities live in one ObservableCollection, which Local, the LINQ members and enumeration all
 * read, so anything added through Add, AddRange or Attach shows up in later queries, and removals
 * drop out of them at once. Queries run through LINQ to Objects because the IQueryable members
 * hand out that collection's own expression and provider.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Linq.Expressions;

namespace TestSupport
{
    /// <summary>
    /// An EF6 DbSet test double over a list: LINQ (through LINQ to Objects), Add/AddRange,
    /// Remove/RemoveRange, Attach, Find by the "Id" property; Include and AsNoTracking leave the
    /// set as it is. Casts to DbSet&lt;T&gt; work as on a real context.
    /// </summary>
    public class InMemoryDbSet<T> : DbSet<T>, IQueryable<T>, IEnumerable<T>
        where T : class
    {
        /// <summary>
        /// The single store behind every member. It is never replaced, so a reference taken from
        /// Local stays in step with the set.
        /// </summary>
        private readonly ObservableCollection<T> items = new ObservableCollection<T>();

        public InMemoryDbSet(params T[] initial)
        {
            foreach (var item in initial)
            {
                items.Add(item);
            }
        }

        public override ObservableCollection<T> Local => items;

        public override T Add(T entity)
        {
            items.Add(entity);
            return entity;
        }

        public override IEnumerable<T> AddRange(IEnumerable<T> entities)
        {
            // Materialising first reads a lazy or single-pass sequence only once, and the returned
            // list holds exactly the entities that were added.
            var list = entities.ToList();
            list.ForEach(x => items.Add(x));
            return list;
        }

        public override T Attach(T entity)
        {
            // Contains uses the entities' Equals, so attaching the same entity twice keeps one
            // copy, while Add would store it twice.
            if (!items.Contains(entity))
            {
                items.Add(entity);
            }
            return entity;
        }

        public override T Remove(T entity)
        {
            // Removing an entity that is not held changes nothing, and the entity is returned
            // either way.
            items.Remove(entity);
            return entity;
        }

        public override IEnumerable<T> RemoveRange(IEnumerable<T> entities)
        {
            var list = entities.ToList();
            list.ForEach(x => items.Remove(x));
            return list;
        }

        public override T Find(params object[] keyValues)
        {
            // Only keyValues[0] is compared, with object.Equals on boxed values: Find(1) matches
            // an int Id of 1 but not a long Id of 1. An empty key array throws
            // IndexOutOfRangeException.
            return items.FirstOrDefault(x => Equals(typeof(T).GetProperty("Id")?.GetValue(x), keyValues[0]));
        }

        public override T Create()
        {
            // Needs a public parameterless constructor; the new entity is not added to the set.
            return Activator.CreateInstance<T>();
        }

        public override DbQuery<T> AsNoTracking() => this;

        public override DbQuery<T> Include(string path) => this;

        Type IQueryable.ElementType => typeof(T);

        /// <summary>
        /// A new AsQueryable wrapper is made on each access, but it wraps the live collection, so
        /// queries see its current contents.
        /// </summary>
        Expression IQueryable.Expression => items.AsQueryable().Expression;

        IQueryProvider IQueryable.Provider => items.AsQueryable().Provider;

        IEnumerator<T> IEnumerable<T>.GetEnumerator() => items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }
}
