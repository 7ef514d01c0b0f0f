package com.pelrilix.xutils.db.sqlite;

import com.pelrilix.xutils.db.table.TableUtils;
import java.util.ArrayList;
import java.util.List;

/** A query for the entities of one class: condition, order, limit and offset. */
public class Selector {
    protected Class<?> entityType;
    protected String tableName;
    protected WhereBuilder whereBuilder;
    protected List<OrderBy> orderByList;
    protected int limit = 0;
    protected int offset = 0;

    private Selector(Class<?> entityType) {
        this.entityType = entityType;
        this.tableName = TableUtils.getTableName(entityType);
    }

    public static Selector from(Class<?> entityType) {
        return new Selector(entityType);
    }

    public Class<?> getEntityType() {
        return entityType;
    }

    /** The condition, taken as one group: "(whereBuilder)"; the caller's builder is not changed. */
    public Selector where(WhereBuilder whereBuilder) {
        this.whereBuilder = WhereBuilder.b().append(null, whereBuilder);
        return this;
    }

    public Selector where(String columnName, String op, Object value) {
        this.whereBuilder = WhereBuilder.b(columnName, op, value);
        return this;
    }

    private WhereBuilder condition() {
        if (whereBuilder == null) {
            whereBuilder = WhereBuilder.b();
        }
        return whereBuilder;
    }

    public Selector and(String columnName, String op, Object value) {
        condition().and(columnName, op, value);
        return this;
    }

    /** The condition so far and this one, each as one group: "(so far) AND (where)". */
    public Selector and(WhereBuilder where) {
        whereBuilder = WhereBuilder.b().append(null, whereBuilder).append("AND", where);
        return this;
    }

    public Selector or(String columnName, String op, Object value) {
        condition().or(columnName, op, value);
        return this;
    }

    /** The condition so far or this one, each as one group: "(so far) OR (where)". */
    public Selector or(WhereBuilder where) {
        whereBuilder = WhereBuilder.b().append(null, whereBuilder).append("OR", where);
        return this;
    }

    public Selector expr(String expr) {
        condition().expr(expr);
        return this;
    }

    public Selector expr(String columnName, String op, Object value) {
        condition().expr(columnName, op, value);
        return this;
    }

    public DbModelSelector groupBy(String columnName) {
        return new DbModelSelector(this, columnName);
    }

    public DbModelSelector select(String... columnExpressions) {
        return new DbModelSelector(this, columnExpressions);
    }

    public Selector orderBy(String columnName) {
        return addOrderBy(new OrderBy(columnName));
    }

    public Selector orderBy(String columnName, boolean desc) {
        return addOrderBy(new OrderBy(columnName, desc));
    }

    private Selector addOrderBy(OrderBy orderBy) {
        if (orderByList == null) {
            orderByList = new ArrayList<OrderBy>(2);
        }
        orderByList.add(orderBy);
        return this;
    }

    public Selector limit(int limit) {
        this.limit = limit;
        return this;
    }

    public Selector offset(int offset) {
        this.offset = offset;
        return this;
    }

    /** The query of all columns, with its values as bind arguments. */
    public SqlInfo toSqlInfo() {
        return toSqlInfo("*", null, null);
    }

    SqlInfo toSqlInfo(String columns, String groupBy, WhereBuilder having) {
        StringBuilder sql = new StringBuilder("SELECT ").append(columns).append(" FROM ").append(SqlInfoBuilder.quote(tableName));
        SqlInfo info = new SqlInfo();
        if (whereBuilder != null && whereBuilder.getWhereItemSize() > 0) {
            sql.append(" WHERE ").append(whereBuilder);
            info.getBindArgs().addAll(whereBuilder.getBindArgs());
        }
        if (groupBy != null) {
            sql.append(" GROUP BY ").append(groupBy);
            if (having != null && having.getWhereItemSize() > 0) {
                sql.append(" HAVING ").append(having);
                info.getBindArgs().addAll(having.getBindArgs());
            }
        }
        if (orderByList != null && !orderByList.isEmpty()) {
            sql.append(" ORDER BY ");
            for (int i = 0; i < orderByList.size(); i++) {
                sql.append(i == 0 ? "" : ", ").append(orderByList.get(i));
            }
        }
        if (limit > 0 || offset > 0) {
            sql.append(" LIMIT ? OFFSET ?");
            info.getBindArgs().add(limit > 0 ? limit : -1);
            info.getBindArgs().add(offset);
        }
        info.setSql(sql.toString());
        return info;
    }

    @Override
    public String toString() {
        return toSqlInfo().getSql();
    }

    /** One column (or expression) to order by, ascending unless desc. */
    protected class OrderBy {
        private final String columnName;
        private final boolean desc;

        public OrderBy(String columnName) {
            this(columnName, false);
        }

        public OrderBy(String columnName, boolean desc) {
            this.columnName = columnName;
            this.desc = desc;
        }

        @Override
        public String toString() {
            return columnName + (desc ? " DESC" : " ASC");
        }
    }
}
