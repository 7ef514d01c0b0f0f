package com.pelrilix.xutils.tests.db;

import com.pelrilix.xutils.db.annotation.Check;
import com.pelrilix.xutils.db.annotation.Column;
import com.pelrilix.xutils.db.annotation.Foreign;
import com.pelrilix.xutils.db.annotation.NotNull;
import com.pelrilix.xutils.db.annotation.Table;
import com.pelrilix.xutils.db.annotation.Transient;
import com.pelrilix.xutils.db.annotation.Unique;
import java.util.Date;

/** The tests' entity: an auto-increment id, text, number, date and boolean columns, constraints. */
@Table(name = "person", execAfterTableCreated = "CREATE INDEX person_age ON person(age)")
public class Person {
    public long id;
    @Unique @NotNull public String name;
    @Check("age >= 0") public int age;
    public double score;
    public float ratio = 0.1f;
    public Date born;
    private boolean active;
    @Column(column = "city_name", defaultValue = "Nowhere") public String city;
    @Transient public String note;
    @Foreign(column = "team_id", foreign = "id") public Team team;

    public boolean isActive() {
        return active;
    }

    public void setActive(boolean active) {
        this.active = active;
    }
}
