package com.pelrilix.xutils.db.annotation;

import java.lang.annotation.ElementType;
import java.lang.annotation.Retention;
import java.lang.annotation.RetentionPolicy;
import java.lang.annotation.Target;

/** A field stored in a column. */
@Target(ElementType.FIELD)
@Retention(RetentionPolicy.RUNTIME)
public @interface Column {
    /** The name of the column in the database; empty: the field's name. */
    String column() default "";

    /** The default value of the column, as text; empty: none. */
    String defaultValue() default "";
}
