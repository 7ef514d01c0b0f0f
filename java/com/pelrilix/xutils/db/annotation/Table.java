package com.pelrilix.xutils.db.annotation;

import java.lang.annotation.ElementType;
import java.lang.annotation.Retention;
import java.lang.annotation.RetentionPolicy;
import java.lang.annotation.Target;

/** The table of an entity class. */
@Target(ElementType.TYPE)
@Retention(RetentionPolicy.RUNTIME)
public @interface Table {
    /** The name of the table; empty: one made from the class name. */
    String name() default "";

    /** SQL run once, right after the table is made; empty: none. */
    String execAfterTableCreated() default "";
}
