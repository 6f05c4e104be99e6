/*
 * Provides two static helpers for Entity Framework work. PredicateBuilder joins boolean lambda
 * expressions into one filter that shares a single parameter. DataBLL saves an mvcportalEntities
 * context and turns failures into a DbEntityValidationException whose message lists the individual
 * errors. The synchronous save also writes the error text to ErrorLgBLL before throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Data.Entity.Validation;
using System.Data.Entity.Infrastructure;

using DorvaLin.Framework;
using Cyronex.BLL;


namespace Cyronex.EntityFramework
{

    public static class PredicateBuilder
    {
        /// <summary>
        /// Seed values for chains. Start an Or chain from False and an And chain from True, so the
        /// seed does not change the result. For example, False&lt;T&gt;().Or(a).Or(b) behaves as a
        /// || b.
        /// </summary>
        public static Expression<Func<T, bool>> True<T>() { return f => true; }
        public static Expression<Func<T, bool>> False<T>() { return f => false; }

        public static Expression<Func<T, bool>> Or<T>
            (this Expression<Func<T, bool>> expr1,
             Expression<Func<T, bool>> expr2)
        {
            // expr2 is invoked with expr1's parameters, so both halves refer to the same argument
            // and the new lambda keeps expr1's parameter list. OrElse short-circuits, so expr2
            // runs only when expr1 is false.
            var invokedExpr = Expression.Invoke(expr2, expr1.Parameters.Cast<Expression>());
            return Expression.Lambda<Func<T, bool>>
                  (Expression.OrElse(expr1.Body, invokedExpr), expr1.Parameters);
        }

        public static Expression<Func<T, bool>> And<T>
            (this Expression<Func<T, bool>> expr1,
             Expression<Func<T, bool>> expr2)
        {
            // Same parameter sharing as Or. AndAlso evaluates expr2 only when expr1 is true.
            var invokedExpr = Expression.Invoke(expr2, expr1.Parameters.Cast<Expression>());
            return Expression.Lambda<Func<T, bool>>
                  (Expression.AndAlso(expr1.Body, invokedExpr), expr1.Parameters);
        }

        /// <summary>
        /// Rows where a column (wrapped in sep) holds one of the texts (wrapped in sep). The MySQL provider
        /// writes a parameter of Contains into LIKE as the text '%p__linq__1%', so this uses IndexOf, whose
        /// texts still go to the server as parameters.
        /// </summary>
        public static IQueryable<T> Like<T>(IQueryable<T> query, string[] columns, IEnumerable<string> texts, string sep = "")
        {
            ParameterExpression p = Expression.Parameter(typeof(T), "p");
            Expression body = Expression.Constant(false);
            foreach (string column in columns)
            {
                Expression col = Expression.PropertyOrField(p, column);
                if (sep != "")
                    col = Expression.Call(typeof(string).GetMethod("Concat", new[] { typeof(string), typeof(string), typeof(string) }), Expression.Constant(sep), col, Expression.Constant(sep));
                foreach (string text in texts)
                {
                    string value = sep + text + sep;
                    Expression<Func<string>> parameter = () => value;
                    body = Expression.OrElse(body, Expression.GreaterThanOrEqual(Expression.Call(col, "IndexOf", null, parameter.Body), Expression.Constant(0)));
                }
            }
            return query.Where(Expression.Lambda<Func<T, bool>>(body, p));
        }
    }

    public class DataBLL
    {
      
        /// <summary>
        /// Saves Entity changes made using Entity CTX
        /// this provides better exception handling
        /// </summary>
        /// <param name="dbCtx"></param>
        public static void SaveChanges(mvcportalEntities dbCtx)
        {
            try
            {
                dbCtx.SaveChanges();
            }
            catch (DbEntityValidationException ex)
            {
                // Flattens the validation errors of every entity into one list of messages. For
                // example, two entities with one and two errors give three messages joined by ";
                // ".
                var errorMessages = ex.EntityValidationErrors
                        .SelectMany(x => x.ValidationErrors)
                        .Select(x => x.ErrorMessage);

                var fullErrorMessage = string.Join("; ", errorMessages);
                var exceptionMessage = ex.Message + " The validation errors are: " + fullErrorMessage;
                // The error is logged before the rethrow, so the log entry exists even when the
                // caller catches the new exception.
                ErrorLgBLL.Add("Data Processing Level Error", "No URL", fullErrorMessage);
                // Rethrows with the same EntityValidationErrors so callers can still inspect each
                // entity, and the message now carries the joined error text.
                throw new DbEntityValidationException(exceptionMessage, ex.EntityValidationErrors);
            }
            catch (DbUpdateException ex)
            {
                // Join receives the exception as a single object, so the text is ex.ToString(),
                // which holds the message, the inner exceptions and the stack trace.
                var validationMessage = string.Join("; ", ex);
                var exceptionMessage = ex.Message + " The validation errors are: " + validationMessage;
                ErrorLgBLL.Add("Data Processing Level Error", "No URL", validationMessage);
                // Callers see a DbEntityValidationException, not a DbUpdateException, with the
                // original update failure kept as its InnerException.
                throw new DbEntityValidationException(exceptionMessage, ex);
            }
        }


        /// <summary>
        /// Saves Entity changes made using Entity CTX Asynchronous
        /// this provides better exception handling
        /// </summary>
        /// <param name="dbCtx"></param>
        public static async Task SaveChangesAsync(mvcportalEntities dbCtx)
        {
            try
            {
                // Only validation failures are rewrapped below, and they are not logged. A
                // DbUpdateException from this call reaches the caller unchanged.
                await dbCtx.SaveChangesAsync();
            }
            catch (DbEntityValidationException ex)
            {
                var errorMessages = ex.EntityValidationErrors
                        .SelectMany(x => x.ValidationErrors)
                        .Select(x => x.ErrorMessage);

                var fullErrorMessage = string.Join("; ", errorMessages);
                var exceptionMessage = ex.Message + " The validation errors are: " + fullErrorMessage;
                throw new DbEntityValidationException(exceptionMessage, ex.EntityValidationErrors);
            }
        }
    }
}
