package com.pelrilix.xutils.tests.db;

import com.pelrilix.xutils.db.annotation.Finder;
import java.util.List;

/** A team whose members are the persons pointing to it. */
public class Team {
    public int id;
    public String name;
    @Finder(valueColumn = "id", targetColumn = "team_id") public List<Person> members;
}
