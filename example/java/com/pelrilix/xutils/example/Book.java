package com.pelrilix.xutils.example;

/** The example's entity: a book in table com_pelrilix_xutils_example_Book, its id made by SQLite. */
public class Book {
    public int id;
    public String title;
    public String author;
    public int pages;
}
