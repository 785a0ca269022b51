/*
 * Stand-in for the CMS host: only the start-up types that the library names. The real host finds
 * [InitializableModule] classes and calls Initialize; here the example and tests do that.
 */
using System;
using EPiServer.Framework.Initialization;

namespace EPiServer.Framework
{
    public class InitializableModuleAttribute : Attribute { }

    public class ModuleDependencyAttribute : Attribute
    {
        public ModuleDependencyAttribute(Type dependency) { }
    }

    public interface IInitializableModule
    {
        void Initialize(InitializationEngine context);
        void Uninitialize(InitializationEngine context);
    }
}

namespace EPiServer.Framework.Initialization
{
    public class InitializationEngine { }
}

namespace EPiServer.Forms.EditView
{
    public class InitializationModule { }
}
