package com.pelrilix.xutils.tests.conv;

import com.pelrilix.xutils.db.annotation.Column;
import com.pelrilix.xutils.db.annotation.Id;
import com.pelrilix.xutils.db.annotation.Table;

/** An entity with a Colour column, stored through a converter the tests register. */
@Table(name = "conv_paint")
public class Paint {
    @Id
    public int id;

    @Column(column = "colour")
    public Colour colour;

    public Paint() {
    }

    public Paint(Colour colour) {
        this.colour = colour;
    }

    @Override
    public String toString() {
        return id + " " + colour;
    }
}
