/*
 * Contract that returns a default TileLayout for a string key and creates a Tile from an Int32
 * key.
 */
using System;

namespace ValraLin.Tiler
{
    public interface IManager
    {
       TileLayout Default(String key);
       Tile Create(Int32 key);
    }
}
