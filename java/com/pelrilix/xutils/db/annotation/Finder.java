package com.pelrilix.xutils.db.annotation;

import java.lang.annotation.ElementType;
import java.lang.annotation.Retention;
import java.lang.annotation.RetentionPolicy;
import java.lang.annotation.Target;

/** A field read back as the entities whose targetColumn matches this entity's valueColumn; it has no column. */
@Target(ElementType.FIELD)
@Retention(RetentionPolicy.RUNTIME)
public @interface Finder {
    /** The local column whose value is looked for. */
    String valueColumn();

    /** The column of the target entities that must match it. */
    String targetColumn();
}
