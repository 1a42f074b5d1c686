using DRADETO.Welvodor.Common;

namespace DRADETO.Welvodor.BO
{
    //----------------------------------------------------------------------
    // IBusinessContextBase
    //----------------------------------------------------------------------
    public interface IBusinessContextBase
    {
        // Proxy
        //-------------------------------------------------
        IActionManager Proxy { get; }

        // ContextDescriptor
        //-------------------------------------------------
        ContextDescriptor Descriptor { get; }

        // Application
        //-------------------------------------------------
        ContextApplicationManager Application { get; }

        // Cache
        //------------------------------------------------
        ContextCacheManager Cache { get; }

        // Storage
        //------------------------------------------------
        ContextDataManager Storage { get; }

        // Dictionaries (name mapped reference dictionaries)
        //------------------------------------------------
        DictionaryManager Dictionary { get; }

        // TableSchema
        //-------------------------------------------------
        TableSchemaManager TableSchema { get; }

        // Translate
        //------------------------------------------------
        Translate Translate { get; }
    }
}
