// Stand-in for an Entity Framework (System.Data.Entity) store provider for PostgreSQL: SQL text
// for the command trees of the model's queries and saves. Each relational node becomes its own
// nested SELECT; every value is a parameter.
namespace PostgreSqlEntityProvider {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Data.Common.CommandTrees;
    using System.Data.Metadata.Edm;
    using System.Linq;
    using Npgsql;

    internal sealed class SqlGenerator {
        private readonly NpgsqlCommand _command = new NpgsqlCommand();

        internal static DbCommand CreateCommand(DbCommandTree tree) {
            SqlGenerator generator = new SqlGenerator();
            foreach (KeyValuePair<string, TypeUsage> parameter in tree.Parameters)
                generator._command.Parameters.Add(new NpgsqlParameter(parameter.Key, DbTypeOf(parameter.Value)));
            generator._command.CommandText = generator.Statement(tree);
            return generator._command;
        }

        private static DbType DbTypeOf(TypeUsage type) {
            switch (((PrimitiveType)type.EdmType).PrimitiveTypeKind) {
                case PrimitiveTypeKind.Guid: return DbType.Guid;
                case PrimitiveTypeKind.Int32: return DbType.Int32;
                case PrimitiveTypeKind.Decimal: return DbType.Decimal;
                case PrimitiveTypeKind.DateTime: return DbType.DateTime;
                // Boolean, Int64 and every other kind are sent as DbType.String here, unlike a
                // full provider, which gives each kind its own type.
                default: return DbType.String;
            }
        }

        private static string Quote(string name) {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        private string Statement(DbCommandTree tree) {
            DbQueryCommandTree query = tree as DbQueryCommandTree;
            if (query != null)
                return Relation(query.Query);

            DbModificationCommandTree modification = (DbModificationCommandTree)tree;
            string table = Quote(((DbScanExpression)modification.Target.Expression).Target.Name);
            string alias = Quote(modification.Target.VariableName);

            DbInsertCommandTree insert = tree as DbInsertCommandTree;
            if (insert != null) {
                if (insert.Returning != null)
                    throw new NotSupportedException("Server-generated values");
                IEnumerable<DbSetClause> clauses = insert.SetClauses.Cast<DbSetClause>();
                return "INSERT INTO " + table + " (" + string.Join(", ", clauses.Select(c => Column(c)).ToArray())
                    + ") VALUES (" + string.Join(", ", clauses.Select(c => Scalar(c.Value)).ToArray()) + ")";
            }

            DbUpdateCommandTree update = tree as DbUpdateCommandTree;
            if (update != null) {
                if (update.Returning != null)
                    throw new NotSupportedException("Server-generated values");
                IEnumerable<DbSetClause> clauses = update.SetClauses.Cast<DbSetClause>();
                return "UPDATE " + table + " AS " + alias + " SET "
                    + string.Join(", ", clauses.Select(c => Column(c) + " = " + Scalar(c.Value)).ToArray())
                    + " WHERE " + Scalar(update.Predicate);
            }

            DbDeleteCommandTree delete = (DbDeleteCommandTree)tree;
            return "DELETE FROM " + table + " AS " + alias + " WHERE " + Scalar(delete.Predicate);
        }

        private static string Column(DbSetClause clause) {
            return Quote(((DbPropertyExpression)clause.Property).Property.Name);
        }

        private string From(DbExpressionBinding binding) {
            return "(" + Relation(binding.Expression) + ") AS " + Quote(binding.VariableName);
        }

        private string Relation(DbExpression e) {
            switch (e.ExpressionKind) {
                case DbExpressionKind.Scan:
                    // The entity set's name is used as the table name with no schema, unlike a
                    // full provider, which takes table and schema from the store metadata.
                    return "SELECT * FROM " + Quote(((DbScanExpression)e).Target.Name);
                case DbExpressionKind.Filter:
                    DbFilterExpression filter = (DbFilterExpression)e;
                    return "SELECT * FROM " + From(filter.Input) + " WHERE " + Scalar(filter.Predicate);
                case DbExpressionKind.Project:
                    DbProjectExpression project = (DbProjectExpression)e;
                    return "SELECT " + string.Join(", ", Columns(project.Projection, string.Empty).ToArray()) + " FROM " + From(project.Input);
                case DbExpressionKind.Limit:
                    DbLimitExpression limit = (DbLimitExpression)e;
                    return Relation(limit.Argument) + " LIMIT " + Scalar(limit.Limit);
                case DbExpressionKind.Sort:
                    DbSortExpression sort = (DbSortExpression)e;
                    return "SELECT * FROM " + From(sort.Input) + " ORDER BY "
                        + string.Join(", ", sort.SortOrder.Select(k => Scalar(k.Expression) + (k.Ascending ? " ASC" : " DESC")).ToArray());
                case DbExpressionKind.InnerJoin:
                case DbExpressionKind.LeftOuterJoin:
                    DbJoinExpression join = (DbJoinExpression)e;
                    IEnumerable<string> columns = new[] { join.Left, join.Right }.SelectMany(b =>
                        Paths(b.VariableType.EdmType).Select(path => Quote(b.VariableName) + "." + Quote(path) + " AS " + Quote(b.VariableName + "." + path)));
                    return "SELECT " + string.Join(", ", columns.ToArray()) + " FROM " + From(join.Left)
                        + (e.ExpressionKind == DbExpressionKind.InnerJoin ? " INNER JOIN " : " LEFT OUTER JOIN ") + From(join.Right)
                        + " ON " + Scalar(join.JoinCondition);
                // Only the kinds above translate; Distinct, GroupBy, Skip, CrossJoin, UnionAll,
                // apply and the rest throw, which a full provider handles.
                default:
                    throw new NotSupportedException(e.ExpressionKind.ToString());
            }
        }

        /// <summary>
        /// The column names of a row or entity, nested rows flattened as "member.column".
        /// </summary>
        private static IEnumerable<string> Paths(EdmType type) {
            StructuralType structural = type as StructuralType;
            if (structural == null)
                return new[] { string.Empty };
            return structural.Members.OfType<EdmProperty>().SelectMany(p =>
                Paths(p.TypeUsage.EdmType).Select(path => path.Length == 0 ? p.Name : p.Name + "." + path));
        }

        private IEnumerable<string> Columns(DbExpression e, string name) {
            DbNewInstanceExpression row = e as DbNewInstanceExpression;
            if (row != null && row.ResultType.EdmType is RowType) {
                IList<EdmProperty> members = ((RowType)row.ResultType.EdmType).Properties;
                return row.Arguments.SelectMany((argument, i) =>
                    Columns(argument, name.Length == 0 ? members[i].Name : name + "." + members[i].Name)).ToList();
            }
            return new[] { Scalar(e) + " AS " + Quote(name) };
        }

        private string Scalar(DbExpression e) {
            switch (e.ExpressionKind) {
                case DbExpressionKind.Property:
                    List<string> path = new List<string>();
                    DbExpression instance = e;
                    while (instance.ExpressionKind == DbExpressionKind.Property) {
                        path.Insert(0, ((DbPropertyExpression)instance).Property.Name);
                        instance = ((DbPropertyExpression)instance).Instance;
                    }
                    return Quote(((DbVariableReferenceExpression)instance).VariableName) + "." + Quote(string.Join(".", path.ToArray()));
                case DbExpressionKind.ParameterReference:
                    return "@" + ((DbParameterReferenceExpression)e).ParameterName;
                case DbExpressionKind.Constant:
                    string name = "c" + _command.Parameters.Count;
                    _command.Parameters.Add(new NpgsqlParameter(name, ((DbConstantExpression)e).Value));
                    return "@" + name;
                case DbExpressionKind.Null:
                    return "NULL";
                case DbExpressionKind.IsNull:
                    return "(" + Scalar(((DbIsNullExpression)e).Argument) + " IS NULL)";
                case DbExpressionKind.Not:
                    return "(NOT " + Scalar(((DbNotExpression)e).Argument) + ")";
                case DbExpressionKind.Equals:
                    DbComparisonExpression comparison = (DbComparisonExpression)e;
                    return "(" + Scalar(comparison.Left) + " = " + Scalar(comparison.Right) + ")";
                case DbExpressionKind.And:
                    DbAndExpression and = (DbAndExpression)e;
                    return "(" + Scalar(and.Left) + " AND " + Scalar(and.Right) + ")";
                // Only property, parameter, constant, null, IS NULL, NOT, = and AND translate;
                // other comparisons, OR, arithmetic, casts, LIKE and function calls throw, unlike
                // a full provider.
                default:
                    throw new NotSupportedException(e.ExpressionKind.ToString());
            }
        }
    }
}
