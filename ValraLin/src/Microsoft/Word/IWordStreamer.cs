/*
 * Assembly-internal contract, having no access modifier, for objects that render into a
 * caller-supplied Stream.
 */
using System.IO;

namespace ValraLin.Microsoft.Word
{
    interface IWordStreamer
    {
        void RenderToStream(Stream ms);
    }
}
