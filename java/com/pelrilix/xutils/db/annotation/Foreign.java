package com.pelrilix.xutils.db.annotation;

import java.lang.annotation.ElementType;
import java.lang.annotation.Retention;
import java.lang.annotation.RetentionPolicy;
import java.lang.annotation.Target;

/** A field holding a related entity, stored as that entity's column value. */
@Target(ElementType.FIELD)
@Retention(RetentionPolicy.RUNTIME)
public @interface Foreign {
    /** The local column of foreign key; its value is looked for in the target column. */
    String column();

    /** The target column of foreign key, in the related entity's table. */
    String foreign();
}
