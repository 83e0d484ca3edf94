namespace NMDB
{
    /// <summary>
    /// Presents the AttrVector items as objects whose properties are defined at runtime
    /// </summary>
    public class AttrVectorViewer : System.Collections.IEnumerable
    {
        #region Members

        /// <summary>
        /// Stays null until Load or GetEnumerator runs; Count and Sort treat null as empty.
        /// </summary>
        private System.Collections.ArrayList _list;
        private System.Type _itemType;
        private AttrVectorViewer.IDataTransformer _dataTransformer;
        /// <summary>
        /// One dynamic module shared by all viewers; null when creation failed in the static
        /// constructor.
        /// </summary>
        private static System.Reflection.Emit.ModuleBuilder _moduleBuilder;

        #endregion


        #region Nest classes definitions

        public class AttrVectorViewerItem
        {
            #region Methods

            /// <summary>
            /// Used by the internal dynamic created class to set the item information
            /// </summary>
            /// <param name="obj">Item that has been processed by some object such as IDataTransformer class</param>
            public void Init(AttrObject obj)
            {
                _obj = obj;
            }

            /// <summary>
            /// Allows the DataGrid to get the particle property 
            /// </summary>
            /// <param name="pt">Particle type</param>
            /// <returns></returns>
            public object GetProperty(int pt)
            {
                object str;

                try
                {
                    // Any failure while reading is shown as the exception type name in angle
                    // brackets instead of being thrown, so a grid keeps drawing.
                    str = _obj.get(pt);
                }
                catch (System.Exception exPropertyType)
                {
                    str = "<" + exPropertyType.GetType().ToString() + ">";
                }
                return str;
            }

            /// <summary>
            /// Gets the internal AttrObject 
            /// </summary>
            /// <returns>AttrObject</returns>
            internal AttrObject GetObject()
            {
                return _obj;
            }

            #endregion


            #region Members

            private AttrObject _obj;

            #endregion

        }

        /// <summary>
        /// Define a data transformer which converts the item before to be added to this viewer
        /// </summary>
        public interface IDataTransformer
        {
            /// <summary>
            /// Converts 'source' item to 'target' item, the returned item will 
            /// be added in this viewer.
            /// </summary>
            /// <param name="source">the item to be converted</param>
            /// <returns>the converted item</returns>
            AttrObject transform(AttrObject source);
        }

        public struct PropDef
        {
            #region Constructor

            /// <summary>
            /// Creates the PropDef instance with the specified type and name
            /// </summary>
            /// <param name="pt">Particle type</param>
            /// <param name="name">Name of the property</param>
            public PropDef(int pt, string name)
            {
                _pt = pt;
                _name = name;
            }

            #endregion


            #region Property's accessors

            public int PropertyType
            {
                get
                {
                    return _pt;
                }
            }

            public string Name
            {
                get
                {
                    return _name;
                }
            }

            #endregion


            #region Fields

            private int _pt;
            private string _name;

            #endregion
        }

        // Define an IComparer which sorts the internal AttrVectorViewerItem
        private class ItemComparer : System.Collections.IComparer
        {
            public ItemComparer(System.Collections.IComparer internalComparer)
            {
                _internalComparer = internalComparer;
            }

            public virtual int Compare(object x, object y)
            {
                // Unwraps both items so the caller's comparer sees AttrObject instances; both must
                // be viewer items or the cast throws.
                return _internalComparer.Compare(
                        ((AttrVectorViewer.AttrVectorViewerItem) x).GetObject(),
                        ((AttrVectorViewer.AttrVectorViewerItem) y).GetObject());
            }


            private System.Collections.IComparer _internalComparer;
        }

        #endregion


        #region Static Constructor

        static AttrVectorViewer()
        {
            try
            {
                System.Reflection.AssemblyName curAsmName = new System.Reflection.AssemblyName();
                // A GUID suffix keeps the assembly name unique each time the type is initialized.
                curAsmName.Name = "AttrVectorViewerAssembly-" + System.Guid.NewGuid().ToString();
                System.Reflection.Emit.AssemblyBuilder dynamicAssemblyBuilder = System.Threading.Thread.GetDomain().DefineDynamicAssembly(curAsmName, System.Reflection.Emit.AssemblyBuilderAccess.RunAndSave);
                _moduleBuilder = dynamicAssemblyBuilder.DefineDynamicModule(curAsmName.Name);
            }
            catch (System.Exception) // The viewer cannot be created if the dynamic module is not available
            {
                // Failure is deferred: each constructor throws instead of the type initializer
                // failing.
                _moduleBuilder = null;
            }
        }

        #endregion


        #region Constructor

        /// <summary>
        /// Creates the viewer whose items expose the specified properties
        /// </summary>
        /// <param name="defs">Definitions of the properties of the items</param>
        public AttrVectorViewer(System.Collections.Generic.IEnumerable<AttrVectorViewer.PropDef> defs)
        {
            _dataTransformer = null;
            if (_moduleBuilder == null)
            {
                throw new System.Exception("Define dynamic module failed.");
            }

            // GUID suffix keeps type names unique, since every viewer defines a new type in the
            // same shared module.
            string itemTypeName = "AttrVectorViewerItem-" + System.Guid.NewGuid().ToString();
            System.Reflection.Emit.TypeBuilder itemTypeBuilder = _moduleBuilder.DefineType(itemTypeName, System.Reflection.TypeAttributes.Public, typeof(AttrVectorViewer.AttrVectorViewerItem));
            // Each definition becomes one property; two definitions with the same name define two
            // properties with that name.
            foreach (AttrVectorViewer.PropDef def in defs)
            {
                RegisterProperty(itemTypeBuilder, def.PropertyType, def.Name);
            }
            // The type is sealed once created, so the property set is fixed for the lifetime of
            // this viewer.
            _itemType = itemTypeBuilder.CreateType();
        }

        #endregion


        #region Methods

        /// <summary>
        /// Register the property of the item of viewer
        /// </summary>
        /// <param name="itemTypeBuilder">TypeBuilder instance which is defined as subclass of AttrVectorViewerItem</param>
        /// <param name="pt">Particle type</param>
        /// <param name="name">Property name</param>
        private void RegisterProperty(System.Reflection.Emit.TypeBuilder itemTypeBuilder, int pt, string name)
        {
            // Create the property instance and register to the itemTypeBuilder
            System.Reflection.Emit.PropertyBuilder propBuilder = itemTypeBuilder.DefineProperty(name, System.Reflection.PropertyAttributes.HasDefault, typeof(string), null);

            // Create the Get method instance and register to the itemTypeBuilder
            System.Reflection.Emit.MethodBuilder getMethodBuilder = itemTypeBuilder.DefineMethod("get_" + System.Guid.NewGuid().ToString(), System.Reflection.MethodAttributes.HideBySig | System.Reflection.MethodAttributes.Family |
                                                                                        System.Reflection.MethodAttributes.FamANDAssem | System.Reflection.MethodAttributes.SpecialName, 
                                                                                            typeof(object), System.Type.EmptyTypes);
            System.Reflection.Emit.ILGenerator generator = getMethodBuilder.GetILGenerator();

            System.Reflection.MethodInfo mi = typeof(AttrVectorViewer.AttrVectorViewerItem).GetMethod("GetProperty");
            // Declared but unused by the emitted body.
            generator.DeclareLocal(typeof(object));
            generator.Emit(System.Reflection.Emit.OpCodes.Ldarg_0);
            // Bakes pt into the getter, so property Name always reads field pt of the wrapped
            // object.
            generator.Emit(System.Reflection.Emit.OpCodes.Ldc_I4, pt);
            generator.Emit(System.Reflection.Emit.OpCodes.Call, mi);
            generator.Emit(System.Reflection.Emit.OpCodes.Ret);

            propBuilder.SetGetMethod(getMethodBuilder);
        }

        /// <summary>
        /// Loads the AttrVector
        /// </summary>
        /// <param name="objs">AttrVector instance to be viewed</param>
        public void Load(AttrVector objs)
        {
            // Replaces any earlier contents; items loaded before are discarded, not merged.
            _list = new System.Collections.ArrayList();
            if (_dataTransformer == null)
            {
                foreach (AttrObject obj in objs)
                {
                    AddObject(obj);
                }
            }
            else
            {
                foreach (AttrObject obj in objs)
                {
                    // The transformer's result is stored as given, including null.
                    AddObject(_dataTransformer.transform(obj));
                }
            }
        }

        /// <summary>
        /// Resets data transformer. 
        /// </summary>
        public void ResetDataTransformer()
        {
            _dataTransformer = null;
        }

        /// <summary>
        /// Sorts the loaded items with the specified comparer of AttrObject
        /// </summary>
        /// <param name="comparer">Comparer of the underlying AttrObject instances</param>
        public void Sort(System.Collections.IComparer comparer)
        {
            if (_list != null)
            {
                // Sorts only the wrapped items already loaded; a later Load discards this order.
                _list.Sort(new AttrVectorViewer.ItemComparer(comparer));
            }
        }

        /// <summary>
        /// Returns an enumerator over the loaded items
        /// </summary>
        public virtual System.Collections.IEnumerator GetEnumerator()
        {
            if (_list == null)
            {
                // Creates an empty list so enumeration before Load yields nothing instead of
                // failing.
                _list = new System.Collections.ArrayList();
            }

            return _list.GetEnumerator();
        }

        /// <summary>
        /// Adds an object
        /// </summary>
        private void AddObject(AttrObject obj)
        {
            // Instances of the emitted subclass are created through its public parameterless
            // constructor.
            AttrVectorViewer.AttrVectorViewerItem item = (AttrVectorViewer.AttrVectorViewerItem) System.Activator.CreateInstance(_itemType);
            item.Init(obj);
            _list.Add(item);
        }

        #endregion


        #region Properties

        /// <summary>
        /// Specifies the data transform of this AttrVector viewer
        /// </summary>
        public AttrVectorViewer.IDataTransformer DataTransformer
        {
            get
            {
                return _dataTransformer;
            }

            set
            {
                // Takes effect at the next Load only; items already loaded are not transformed
                // again.
                _dataTransformer = value;
            }
        }

        /// <summary>
        /// Returns the count that the AttrVector has been loaded
        /// </summary>
        public int Count
        {
            get
            {
                if (_list == null)
                {
                    return 0;
                }

                return _list.Count;
            }
        }

        #endregion
    }
}
