package com.pelrilix.xutils.cache;

/** Names the cache file of a key (an image's uri). */
public interface FileNameGenerator {
    String generate(String key);
}
