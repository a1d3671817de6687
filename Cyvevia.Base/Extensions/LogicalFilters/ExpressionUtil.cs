/*
 * Builds Func<T, bool> predicates out of other predicates so the result is one lambda over a
 * single parameter. OrElseGroup and AndAlsoGroup both go through Combine, which rewrites the right
 * lambda's body to use the left lambda's parameter and then joins the two bodies. Not negates a
 * body and keeps its parameters. The results can be fed back in, as in AndAlsoGroup(a, Not(b)).
 */
using System;
using System.Linq.Expressions;

namespace Cyvevia.Base.Extensions.LogicalFilters
{
    /// <summary>
    /// Combines filter expressions into one that Entity Framework can still translate: the second
    /// expression's parameter is replaced by the first's, so no Invoke is left in the tree.
    /// </summary>
    public static class ExpressionUtil
    {
        public static Expression<Func<T, bool>> OrElseGroup<T>(Expression<Func<T, bool>> left, Expression<Func<T, bool>> right)
        {
            // Example: x => x.A == 1 and y => y.B == 2 give x => x.A == 1 || x.B == 2.
            return Combine(left, right, Expression.OrElse);
        }

        public static Expression<Func<T, bool>> AndAlsoGroup<T>(Expression<Func<T, bool>> left, Expression<Func<T, bool>> right)
        {
            return Combine(left, right, Expression.AndAlso);
        }

        public static Expression<Func<T, bool>> Not<T>(Expression<Func<T, bool>> expression)
        {
            // The original parameter list is reused because the body already refers to that exact
            // ParameterExpression.
            return Expression.Lambda<Func<T, bool>>(Expression.Not(expression.Body), expression.Parameters);
        }

        private static Expression<Func<T, bool>> Combine<T>(Expression<Func<T, bool>> left, Expression<Func<T, bool>> right,
            Func<Expression, Expression, BinaryExpression> join)
        {
            // A Func<T, bool> lambda has exactly one parameter.
            var parameter = left.Parameters[0];
            // Without this rewrite the right body would still refer to its own parameter, which is
            // not in scope in the new lambda, so compiling or translating the result would fail.
            var rightBody = new ReplaceParameterVisitor(right.Parameters[0], parameter).Visit(right.Body);
            return Expression.Lambda<Func<T, bool>>(join(left.Body, rightBody), parameter);
        }

        private class ReplaceParameterVisitor : ExpressionVisitor
        {
            private readonly ParameterExpression from;
            private readonly ParameterExpression to;

            public ReplaceParameterVisitor(ParameterExpression from, ParameterExpression to)
            {
                this.from = from;
                this.to = to;
            }

            protected override Expression VisitParameter(ParameterExpression node)
            {
                // Parameters are matched by reference, so a different parameter with the same name
                // is left as it is.
                return node == from ? to : base.VisitParameter(node);
            }
        }
    }
}
