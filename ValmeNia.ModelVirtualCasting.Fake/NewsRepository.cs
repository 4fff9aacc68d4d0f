/*
 * Builds ten published news items in memory and serves them by ID and as newest-first summaries.
 * GetLastNewsDTO sorts the list by NewsDate and projects it to NewsDTO, and GetByID searches the
 * same list. The insert, update, delete and submit methods leave the list unchanged, and GetAll,
 * Where and Count report no data. The fluent methods return this instance. MEF creates a new
 * instance, and so a new list, for each import.
 */
namespace ValmeNia.ModelVirtualCasting.Fake
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Web;

    using ValmeNia.ModelVirtualCasting.Common;
    using ValmeNia.ModelVirtualCasting.ObjectModel;
    using ValmeNia.ModelVirtualCasting.Parts;
    using System.ComponentModel.Composition;
    using System.Diagnostics.Contracts;
    using ValmeNia.ModelVirtualCasting.Cache.Repositories;
    
    [PartCreationPolicy(CreationPolicy.NonShared)]
    [Export("NewsRepository", typeof(INewsRepository))]
    [RepositoryMetadata(Name="NewsRepository", IsFake = true)]
    public class NewsRepository : BaseRepository<INewsRepository>, INewsRepository
    {
        #region IRepository<INewsRepository,News> Members
        /// <summary>
        /// Protected so a subclass can reach the items; the constructor fills it.
        /// </summary>
        protected List<News> List = new List<News>();

        public NewsRepository()
        {
            string text = "Lorem ipsum dolor sit amet, consectetur adipiscing elit. Donec a imperdiet dui. Proin erat metus, vulputate a laoreet vel, commodo sit amet nisi. Aliquam erat volutpat. Praesent leo dolor, aliquam sit amet mattis a, rhoncus a arcu. Sed augue urna, vestibulum vitae ultrices et, dictum vel leo. Suspendisse pulvinar, lectus eu volutpat molestie, nisi purus rutrum nunc, nec iaculis dolor dolor eu neque. Nam faucibus bibendum viverra. Nunc commodo tortor eu mi suscipit blandit. Curabitur egestas quam nec velit rhoncus ornare. In sit amet ante neque, et gravida tortor. In egestas nunc sit amet tortor blandit elementum. Fusce sagittis dui ut magna sagittis posuere. Ut lobortis interdum ligula in dictum. Praesent velit felis, fermentum in pharetra ut, aliquam vel felis. Donec vel urna eget ipsum adipiscing tincidunt vitae a tellus.";
            // For each i from 0 to 9, NewsID is i+1, both dates fall on day i+1 of the same month,
            // and the title number is i+1. A higher ID therefore always has a later date, and all
            // items share the same body text.
            for (int i = 0; i < 10; i++)
            {
                List.Add(
                    new News()
                    {
                        NewsTitle = String.Format("Questa è la notizia n. {0} di 10", i + 1),
                        NewsText = text,
                        IsPublished = true,
                        NewsDate = new DateTime(2011, 5, 1 + i),
                        PublicationDate = new DateTime(2011, 5, 1 + i),
                        NewsID = i + 1
                    });
            }
            // Index 9 holds NewsID 10, the item with the latest date. This replaced title, which
            // contains an HTML script element, is therefore the first one that GetLastNewsDTO
            // returns.
            List[9].NewsTitle = "Hacking news! <script type='text/javascript'>alert('Hacked!!')</script>";
        }

        /// <summary>
        /// Does nothing, so GetByID will not find an entity passed here.
        /// </summary>
        public void InsertOnSubmit(ObjectModel.News entity)
        {
            
        }

        public void Update(ObjectModel.News entity)
        {
            
        }

        public void DeleteOnSubmit(ObjectModel.News entity)
        {
            
        }

        /// <summary>
        /// Has nothing to save, because the insert, update and delete methods store nothing.
        /// </summary>
        public void SubmitChanges()
        {
            
        }

        [CacheThis("LastNewsDTO", 300)]
        public List<ObjectModel.NewsDTO> GetLastNewsDTO(int number)
        {
            // Sorting descending by NewsDate puts NewsID 10 first. With number 3, the result holds
            // IDs 10, 9 and 8.
            var lastNews = from n in List.OrderByDescending(n => n.NewsDate) 
                      select
                      new NewsDTO()
                      {
                          // Only ID, title, text and publication date are copied; IsPublished and
                          // NewsDate are not part of the summary.
                          NewsID = n.NewsID,
                          NewsTitle = n.NewsTitle,
                          NewsText = n.NewsText,
                          PublicationDate = n.PublicationDate
                      };
            // Take with zero or a negative number gives an empty list, and with more than ten
            // gives all ten. ToList runs the query at once, so the caller receives a fixed list
            // rather than a deferred query.
            return lastNews.Take(number).ToList();
        }

        #endregion

        #region IReadOnlyRepository<News> Members

        public IQueryable<ObjectModel.News> GetAll()
        {
            // Returns null, so GetByID and GetLastNewsDTO are the only members that read the list.
            return null;
        }

        public IQueryable<ObjectModel.News> Where(System.Linq.Expressions.Expression<Func<ObjectModel.News, bool>> predicate)
        {
            return null;
        }

        public long Count(System.Linq.Expressions.Expression<Func<ObjectModel.News, bool>> predicate)
        {
            return 0;
        }

        [CacheThis("NewsByID", 300)]
        public ObjectModel.News GetByID(int id)
        {
            // Single throws InvalidOperationException when no item has the ID (for example 0 or
            // 11). IDs 1 to 10 are unique, so each of them returns exactly one item.
            return List.Where(n => n.NewsID == id).Single();
        }

        #endregion

        #region IReadOnlyRepository<INewsRepository,News> Members


        public INewsRepository EnableLazyLoading()
        {
            return this;
        }

        public INewsRepository DisableLazyLoading()
        {
            return this;
        }

        #endregion

        #region Fluent Interface
        /// <summary>
        /// Mechanism to support the Fluent Interface when a lazy load is necessary
        /// </summary>
        public INewsRepository Include(string path)
        {
            return this;
        }
        public INewsRepository Include<TProperty>(System.Linq.Expressions.Expression<Func<ObjectModel.News, TProperty>> path)
        {
            return this;
        }

        #endregion
        public INewsRepository CreateQuery()
        {
            return this;
        }

        public INewsRepository DoNotTrack()
        {
            return this;
        }

    }

}
