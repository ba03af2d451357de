// Stand-in for Entity Framework Core's SetPropertyCalls<TSource> (later versions only): collects the
// property/value pairs an ExecuteUpdateAsync call sets.
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;

namespace Microsoft.EntityFrameworkCore.Query
{
    public sealed class SetPropertyCalls<TSource>
    {
        internal List<KeyValuePair<PropertyInfo, object>> Setters { get; } = new List<KeyValuePair<PropertyInfo, object>>();

        /// <summary>
        /// Only a fixed value is taken; EF Core also accepts a value computed from the row.
        /// </summary>
        public SetPropertyCalls<TSource> SetProperty<TProperty>(Expression<Func<TSource, TProperty>> propertyExpression, TProperty valueExpression)
        {
            var body = propertyExpression.Body is UnaryExpression u ? u.Operand : propertyExpression.Body;
            if (!(body is MemberExpression m) || !(m.Member is PropertyInfo property))
                throw new ArgumentException("SetProperty takes a property of the entity, like e => e.Name.", nameof(propertyExpression));
            Setters.Add(new KeyValuePair<PropertyInfo, object>(property, valueExpression));
            return this;
        }
    }
}
