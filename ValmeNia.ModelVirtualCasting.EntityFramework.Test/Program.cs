/*
 * Runs three candidate queries from ApplicationContext.Current and prints each candidate's name
 * and job level, timing all three with one stopwatch. The second query adds an Include of JobLevel
 * built by hand as an expression tree, and the third calls EnableLazyLoading instead. Other
 * helpers print users and insert a user.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using ValmeNia.ModelVirtualCasting.ObjectModel;
using System.Diagnostics;

namespace ValmeNia.ModelVirtualCasting.EntityFramework.Test
{
    class Program
    {
        static void Main(string[] args)
        {
                var candidateRepo = ApplicationContext.Current.Candidates;
                Stopwatch sw = new Stopwatch();
                // The elapsed time covers the queries and all console output, not the database
                // work alone.
                sw.Start();
                WriteCandidate(candidateRepo.CreateQuery().DoNotTrack().GetAll());
                var untrackedRepo = candidateRepo.CreateQuery().DoNotTrack();
                ParameterExpression pe = Expression.Parameter(typeof(Candidate), "c");
                // Builds the body c.JobLevel from Person's getter; Expression.Property throws
                // unless Candidate is assignable to Person.
                MemberExpression me = Expression.Property(pe, typeof(Person).GetMethod("get_JobLevel"));
                var query = untrackedRepo.Include(Expression.Lambda<Func<Candidate, JobLevel>>(me, pe));
                WriteCandidate(query.GetAll());
                WriteCandidate(candidateRepo.CreateQuery().DoNotTrack().EnableLazyLoading().GetAll());
                sw.Stop();
                Console.WriteLine(sw.Elapsed);
                Console.ReadLine();
        }
        private static void WriteCandidate(IQueryable<Candidate> candidates)
        {
            foreach (var candidate in candidates)
            {
                // First and last names are joined with no separator, and a null JobLevel prints as
                // empty text.
                Console.WriteLine("{0}-{1}", candidate.FirstName + candidate.LastName, candidate.JobLevel == null ? String.Empty : candidate.JobLevel.JobLevelName);
            }
           
        }
        private static void WriteUser(IQueryable<User> users)
        {
            foreach (var user in users)
            {
                Console.WriteLine("{0}-{1}", user.Username, user.Email);
            }
        }

        private static void AddUser()
        {
            try
            {
                var user = new User
                {
                    Email = "test@test.example",
                    Password = "password",
                    Username = "username" + DateTime.Now.Ticks
                };
                ApplicationContext.Current.Users.InsertOnSubmit(user);
                ApplicationContext.Current.Users.SubmitChanges();
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
    }
}
