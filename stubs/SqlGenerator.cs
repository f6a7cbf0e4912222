// Stand-in (see SqliteProviderServices.cs): turns the command trees that EF6 hands a provider
// into SQLite SQL. Every relational node becomes a sub-select whose columns are the flattened
// property paths of its rows ("Extent1_Id"), so a property path always names one column.
// Values go into the SQL as parameters.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;

namespace SqliteEF6
{
    sealed class SqlGenerator
    {
        readonly DbCommand command;
        string dmlTarget;

        SqlGenerator(DbCommand command)
        {
            this.command = command;
        }

        public static void Generate(DbCommandTree tree, DbCommand command)
        {
            SqlGenerator generator = new SqlGenerator(command);
            foreach (var parameter in tree.Parameters)
            {
                generator.AddParameter(parameter.Key, parameter.Value, null);
            }
            command.CommandText = generator.Statement(tree);
        }

        string Statement(DbCommandTree tree)
        {
            if (tree is DbQueryCommandTree query)
            {
                return Query(query.Query);
            }
            DbModificationCommandTree modification = (DbModificationCommandTree)tree;
            dmlTarget = modification.Target.VariableName;
            string table = Table(((DbScanExpression)modification.Target.Expression).Target);
            switch (tree)
            {
                case DbInsertCommandTree insert:
                    List<DbSetClause> sets = insert.SetClauses.Cast<DbSetClause>().ToList();
                    return "INSERT INTO " + table + " (" + string.Join(", ", sets.Select(s => Sql(s.Property)))
                        + ") VALUES (" + string.Join(", ", sets.Select(s => Sql(s.Value))) + ")" + Returning(insert.Returning);
                case DbUpdateCommandTree update:
                    return "UPDATE " + table + " SET " + string.Join(", ", update.SetClauses.Cast<DbSetClause>().Select(s => Sql(s.Property) + " = " + Sql(s.Value)))
                        + " WHERE " + Sql(update.Predicate) + Returning(update.Returning);
                case DbDeleteCommandTree delete:
                    return "DELETE FROM " + table + " WHERE " + Sql(delete.Predicate);
            }
            throw new NotSupportedException(tree.CommandTreeKind.ToString());
        }

        string Returning(DbExpression returning)
        {
            return returning == null ? "" : " RETURNING " + Columns((DbNewInstanceExpression)returning);
        }

        // A relational expression as a SELECT statement.
        string Query(DbExpression e)
        {
            // Sorts, grouping, set operations and any other relational node throw
            // NotSupportedException in this stub, whereas a full EF6 provider such as
            // System.Data.SQLite's translates them.
            switch (e)
            {
                case DbScanExpression scan:
                    return "SELECT * FROM " + Table(scan.Target);
                case DbFilterExpression filter:
                    return "SELECT * FROM " + From(filter.Input) + " WHERE " + Sql(filter.Predicate);
                case DbProjectExpression project:
                    return "SELECT " + Columns((DbNewInstanceExpression)project.Projection) + " FROM " + From(project.Input);
                case DbLimitExpression limit:
                    return "SELECT * FROM (" + Query(limit.Argument) + ") LIMIT " + Sql(limit.Limit);
                case DbJoinExpression join:
                    string kind = e.ExpressionKind == DbExpressionKind.LeftOuterJoin ? " LEFT JOIN " : " JOIN ";
                    return "SELECT " + string.Join(", ", new[] { join.Left, join.Right }.SelectMany(b => Flatten(b.Expression, "")
                            .Select(c => Quote(b.VariableName) + "." + Quote(c) + " AS " + Quote(b.VariableName + "_" + c))))
                        + " FROM " + From(join.Left) + kind + From(join.Right) + " ON " + Sql(join.JoinCondition);
            }
            throw new NotSupportedException(e.ExpressionKind.ToString());
        }

        string From(DbExpressionBinding binding)
        {
            return "(" + Query(binding.Expression) + ") AS " + Quote(binding.VariableName);
        }

        string Columns(DbNewInstanceExpression row)
        {
            RowType type = (RowType)row.ResultType.EdmType;
            return string.Join(", ", row.Arguments.Select((a, i) => Sql(a) + " AS " + Quote(type.Properties[i].Name)));
        }

        // The column names of a collection's rows: nested rows and entities become "Outer_Inner".
        static IEnumerable<string> Flatten(DbExpression collection, string prefix)
        {
            return Flatten(((CollectionType)collection.ResultType.EdmType).TypeUsage.EdmType, prefix);
        }

        static IEnumerable<string> Flatten(EdmType type, string prefix)
        {
            return ((StructuralType)type).Members.OfType<EdmProperty>().SelectMany(p => p.TypeUsage.EdmType is StructuralType
                ? Flatten(p.TypeUsage.EdmType, prefix + p.Name + "_") : new[] { prefix + p.Name });
        }

        // A scalar expression.
        string Sql(DbExpression e)
        {
            // Only property paths, constants, parameter references and equality comparisons are
            // handled; any other scalar node, such as AND, less-than or an IS NULL test, throws
            // NotSupportedException here, which a full EF6 provider would translate into SQL.
            switch (e)
            {
                case DbPropertyExpression property:
                    List<string> path = new List<string>();
                    DbExpression instance = property;
                    for (; instance is DbPropertyExpression p; instance = p.Instance)
                    {
                        path.Insert(0, p.Property.Name);
                    }
                    string variable = ((DbVariableReferenceExpression)instance).VariableName;
                    return (variable == dmlTarget ? "" : Quote(variable) + ".") + Quote(string.Join("_", path));
                case DbConstantExpression constant:
                    return AddParameter("p" + command.Parameters.Count, constant.ResultType, constant.Value);
                case DbParameterReferenceExpression parameter:
                    return "@" + parameter.ParameterName;
                case DbComparisonExpression comparison when e.ExpressionKind == DbExpressionKind.Equals:
                    return "(" + Sql(comparison.Left) + " = " + Sql(comparison.Right) + ")";
            }
            throw new NotSupportedException(e.ExpressionKind.ToString());
        }

        // Adds a parameter of the given type; EF sets the value of a query's parameters
        // later, looking them up by this bare name.
        string AddParameter(string name, TypeUsage type, object value)
        {
            PrimitiveType primitive = (PrimitiveType)type.EdmType;
            DbParameter parameter = command.CreateParameter();
            parameter.ParameterName = name;
            parameter.DbType = (DbType)Enum.Parse(typeof(DbType), primitive.PrimitiveTypeKind.ToString());
            parameter.Value = value == null ? DBNull.Value : value;
            command.Parameters.Add(parameter);
            return "@" + name;
        }

        static string Table(EntitySetBase set)
        {
            return Quote(((EntitySet)set).Table ?? set.Name);
        }

        static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }
    }
}
