/*
 * Connects the PegaSys wrappers to their native objects. ACEPegaSys is built in Init from the
 * engine's native interface and copies three limits and the system id out of the native object
 * once. The record classes share one pattern. An address stored at a fixed byte offset in each
 * wrapper leads to the native _Basics object, and Get loads by id through a class-specific Load
 * call. Add, Update and Delete go through ACEFields.Store with a Refresh callback, and each Fields
 * method is the single column list for both reading and storing. ACEPegaSys and
 * ACEPegaSysCardStatus delete through their native calls directly.
 */
using System;

    // The PegaSys settings and objects: their records, through the native objects
    public partial class ACEPegaSys
    {
        /// <summary>
        /// Must run once the engine is set, since the native object is created from
        /// GetAccessEngine's interface pointer. The four members are copied here only, so they keep
        /// these values if the native object changes later.
        /// </summary>
        unsafe private void Init()
        {
            m_pUnmanagedPegaSys = Module1.ace_pegasys_create(GetAccessEngine().m_pUnmanagedACEInterface);
            SAMAXLSDOORS = Module1.PegaSysBaseGetInt32At4(m_pUnmanagedPegaSys);
            SAMAXDOORS = Module1.PegaSysBaseGetInt32At8(m_pUnmanagedPegaSys);
            SAMAXGROUPS = Module1.PegaSysBaseGetInt32At12(m_pUnmanagedPegaSys);
            // The 32-bit value at byte offset 16 is taken as the address of a null-terminated
            // UTF-16 string, and new string copies it into managed memory. ReleaseUnmanaged
            // releases the native string at that same offset.
            SASYSTEMID = new string((char*)(*(int*)((byte*)m_pUnmanagedPegaSys + 16)));
        }

        unsafe private void ReleaseUnmanaged()
        {
            // The check guards only ReleaseString, which reaches inside the native object. After a
            // first call has cleared the field, a second call skips it.
            if (m_pUnmanagedPegaSys != null)
            {
                // The string held at offset 16 is released before the wrapper containing it is
                // released.
                Module1.ReleaseString((StringHolders.ValueString*)((byte*)m_pUnmanagedPegaSys + 16));
            }
            Module1.ReleaseWrapper(m_pUnmanagedPegaSys, 20);
            m_pUnmanagedPegaSys = null;
        }

        //---------------------------------------------------------------
        public unsafe override API_RETURN_CODES_CS Delete()
        {
            // Calls the native delete directly, with no ACEFields.Store and no Refresh, and leaves
            // the members copied by Init unchanged.
            return (API_RETURN_CODES_CS)Module1.PegaSysBaseDelete(m_pUnmanagedPegaSys);
        }
    }

    public partial class ACEPegaSysCard
    {
        /// <summary>
        /// 80 is passed here and is also the offset GetNative reads the _Basics address from; the
        /// field is cleared afterwards.
        /// </summary>
        unsafe private void ReleaseUnmanaged()
        {
            Module1.ReleaseWrapper(m_pUnmanagedPegaSysCard, 80);
            m_pUnmanagedPegaSysCard = null;
        }

        private unsafe _Basics* GetNative()
        {
            return (_Basics*)(*(int*)((byte*)m_pUnmanagedPegaSysCard + 80));
        }

        private unsafe void Refresh()
        {
            Module1.PegaSysCardRefresh(m_pUnmanagedPegaSysCard);
        }

        /// <summary>
        /// Pins the id for PegaSysCardLoad and returns the code produced by
        /// TranslateResultAndGetAllFields.
        /// </summary>
        public unsafe override API_RETURN_CODES_CS Get(string objectId)
        {
            fixed (char* tId = objectId)
            {
                return this.TranslateResultAndGetAllFields(Module1.PegaSysCardLoad(m_pUnmanagedPegaSysCard, tId));
            }
        }

        /// <summary>
        /// Sends all ten card columns through NativeBasicsCreate, SACARDID among them, so whatever
        /// that member holds goes with the new record.
        /// </summary>
        public unsafe override API_RETURN_CODES_CS Add()
        {
            return ACEFields.Store(this.GetNative(), this.Fields, Module1.NativeBasicsCreate, this.Refresh);
        }

        public unsafe override API_RETURN_CODES_CS Update()
        {
            return ACEFields.Store(this.GetNative(), this.Fields, Module1.NativeBasicsUpdate, this.Refresh);
        }

        public unsafe override API_RETURN_CODES_CS Delete()
        {
            // null for the field list: nothing is copied to the native object before
            // NativeBasicsDelete.
            return ACEFields.Store(this.GetNative(), null, Module1.NativeBasicsDelete, this.Refresh);
        }

        protected unsafe override bool GetAllFields()
        {
            return ACEFields.Read(this.GetNative(), this.Fields);
        }

        // the fields as they travel to and from the native object
        private void Fields(ACEFields fields)
        {
            // Every card column passes by ref, so a read can assign each member. The door's TOGGLE
            // below instead passes its member object.
            fields.Field("SACARDID", ref this.SACARDID);
            fields.Field("PERSID", ref this.PERSID);
            fields.Field("CARDID", ref this.CARDID);
            fields.Field("TMID", ref this.TMID);
            fields.Field("SASYSTEMID", ref this.SASYSTEMID);
            fields.Field("CARDNO", ref this.CARDNO);
            fields.Field("TOGGLE", ref this.TOGGLE);
            fields.Field("DURATION", ref this.DURATION);
            fields.Field("VALIDFROM", ref this.VALIDFROM);
            fields.Field("VALIDUNTIL", ref this.VALIDUNTIL);
        }
    }

    public partial class ACEPegaSysCardStatus
    {
        /// <summary>
        /// Offset 60 serves both ReleaseWrapper here and GetNative below.
        /// </summary>
        unsafe private void ReleaseUnmanaged()
        {
            Module1.ReleaseWrapper(m_pUnmanagedPegaSysCardStatus, 60);
            m_pUnmanagedPegaSysCardStatus = null;
        }

        private unsafe _Basics* GetNative()
        {
            return (_Basics*)(*(int*)((byte*)m_pUnmanagedPegaSysCardStatus + 60));
        }

        public unsafe override API_RETURN_CODES_CS Get(string objectId)
        {
            fixed (char* tId = objectId)
            {
                // Loads a status by id through PegaSysCardStatusLoad; its members are then filled
                // from the four columns in Fields.
                return this.TranslateResultAndGetAllFields(Module1.PegaSysCardStatusLoad(m_pUnmanagedPegaSysCardStatus, tId));
            }
        }

        public unsafe override API_RETURN_CODES_CS Delete()
        {
            // Deletes through the native call directly, not ACEFields.Store, so no Refresh
            // follows.
            return (API_RETURN_CODES_CS)Module1.PegaSysCardStatusDelete(m_pUnmanagedPegaSysCardStatus);
        }

        protected unsafe override bool GetAllFields()
        {
            return ACEFields.Read(this.GetNative(), this.Fields);
        }

        // the fields as they travel to and from the native object
        private void Fields(ACEFields fields)
        {
            // Four columns, all by ref. In this class the list is used only for reading, by
            // GetAllFields.
            fields.Field("SACARDSTATUSID", ref this.SACARDSTATUSID);
            fields.Field("LASTCODED", ref this.LASTCODED);
            fields.Field("LASTMODIFIED", ref this.LASTMODIFIED);
            fields.Field("LASTVALIDUNTIL", ref this.LASTVALIDUNTIL);
        }
    }

    public partial class ACEPegaSysDoor
    {
        /// <summary>
        /// Offset 104 serves both ReleaseWrapper and GetNative.
        /// </summary>
        unsafe private void ReleaseUnmanaged()
        {
            Module1.ReleaseWrapper(m_pUnmanagedPegaSysDoor, 104);
            m_pUnmanagedPegaSysDoor = null;
        }

        private unsafe _Basics* GetNative()
        {
            return (_Basics*)(*(int*)((byte*)m_pUnmanagedPegaSysDoor + 104));
        }

        private unsafe void Refresh()
        {
            // Passed by Add, Update and Delete to ACEFields.Store alongside the native operation.
            Module1.PegaSysDoorRefresh(m_pUnmanagedPegaSysDoor);
        }

        public unsafe override API_RETURN_CODES_CS Get(string objectId)
        {
            fixed (char* tId = objectId)
            {
                return this.TranslateResultAndGetAllFields(Module1.PegaSysDoorLoad(m_pUnmanagedPegaSysDoor, tId));
            }
        }

        public unsafe override API_RETURN_CODES_CS Add()
        {
            // Sends all fifteen door columns. The example sets only DOORNAME and DOORNO before
            // Add, and the other members go as they stand.
            return ACEFields.Store(this.GetNative(), this.Fields, Module1.NativeBasicsCreate, this.Refresh);
        }

        public unsafe override API_RETURN_CODES_CS Update()
        {
            return ACEFields.Store(this.GetNative(), this.Fields, Module1.NativeBasicsUpdate, this.Refresh);
        }

        public unsafe override API_RETURN_CODES_CS Delete()
        {
            return ACEFields.Store(this.GetNative(), null, Module1.NativeBasicsDelete, this.Refresh);
        }

        protected unsafe override bool GetAllFields()
        {
            return ACEFields.Read(this.GetNative(), this.Fields);
        }

        // the fields as they travel to and from the native object
        private void Fields(ACEFields fields)
        {
            // TOGGLE, TMONCARD and GROUPONCARD pass the member object itself, so a read changes
            // what it holds but cannot replace it. The other twelve are assigned through ref.
            fields.Field("SADOORID", ref this.SADOORID);
            fields.Field("SASYSTEMID", ref this.SASYSTEMID);
            fields.Field("DOORNAME", ref this.DOORNAME);
            fields.Field("DOORNO", ref this.DOORNO);
            fields.Field("GROUP", ref this.GROUP);
            fields.Field("OPENTMID", ref this.OPENTMID);
            fields.Field("OPENTIME", ref this.OPENTIME);
            fields.Field("TOGGLE", this.TOGGLE);
            fields.Field("TMONCARD", this.TMONCARD);
            fields.Field("GROUPONCARD", this.GROUPONCARD);
            fields.Field("LASTCODED", ref this.LASTCODED);
            fields.Field("BATWARNDATE", ref this.BATWARNDATE);
            fields.Field("BATTERYOK", ref this.BATTERYOK);
            fields.Field("LASTMODIFIED", ref this.LASTMODIFIED);
            fields.Field("AREA", ref this.AREA);
        }
    }

    public partial class ACEPegaSysGroup
    {
        /// <summary>
        /// Offset 48 is shared by ReleaseWrapper and GetNative.
        /// </summary>
        unsafe private void ReleaseUnmanaged()
        {
            Module1.ReleaseWrapper(m_pUnmanagedPegaSysGroup, 48);
            m_pUnmanagedPegaSysGroup = null;
        }

        private unsafe _Basics* GetNative()
        {
            return (_Basics*)(*(int*)((byte*)m_pUnmanagedPegaSysGroup + 48));
        }

        private unsafe void Refresh()
        {
            Module1.PegaSysGroupRefresh(m_pUnmanagedPegaSysGroup);
        }

        public unsafe override API_RETURN_CODES_CS Get(string objectId)
        {
            fixed (char* tId = objectId)
            {
                // Pins the id for PegaSysGroupLoad for the duration of the call only.
                return this.TranslateResultAndGetAllFields(Module1.PegaSysGroupLoad(m_pUnmanagedPegaSysGroup, tId));
            }
        }

        public unsafe override API_RETURN_CODES_CS Add()
        {
            return ACEFields.Store(this.GetNative(), this.Fields, Module1.NativeBasicsCreate, this.Refresh);
        }

        public unsafe override API_RETURN_CODES_CS Update()
        {
            return ACEFields.Store(this.GetNative(), this.Fields, Module1.NativeBasicsUpdate, this.Refresh);
        }

        public unsafe override API_RETURN_CODES_CS Delete()
        {
            return ACEFields.Store(this.GetNative(), null, Module1.NativeBasicsDelete, this.Refresh);
        }

        protected unsafe override bool GetAllFields()
        {
            return ACEFields.Read(this.GetNative(), this.Fields);
        }

        // the fields as they travel to and from the native object
        private void Fields(ACEFields fields)
        {
            // Five columns, all by ref, read by GetAllFields and written by Add and Update.
            fields.Field("SAGROUPID", ref this.SAGROUPID);
            fields.Field("SASYSTEMID", ref this.SASYSTEMID);
            fields.Field("GROUPNAME", ref this.GROUPNAME);
            fields.Field("GROUPNO", ref this.GROUPNO);
            fields.Field("ORGANIZATION", ref this.ORGANIZATION);
        }
    }

    public partial class ACEPegaSysDoorGroup
    {
        /// <summary>
        /// Offset 16 is shared by ReleaseWrapper and GetNative, as in the two classes that follow.
        /// </summary>
        unsafe private void ReleaseUnmanaged()
        {
            Module1.ReleaseWrapper(m_pUnmanagedPegaSysDoorGroup, 16);
            m_pUnmanagedPegaSysDoorGroup = null;
        }

        private unsafe _Basics* GetNative()
        {
            return (_Basics*)(*(int*)((byte*)m_pUnmanagedPegaSysDoorGroup + 16));
        }

        private unsafe void Refresh()
        {
            Module1.PegaSysDoorGroupRefresh(m_pUnmanagedPegaSysDoorGroup);
        }

        public unsafe override API_RETURN_CODES_CS Get(string objectId)
        {
            fixed (char* tId = objectId)
            {
                return this.TranslateResultAndGetAllFields(Module1.PegaSysDoorGroupLoad(m_pUnmanagedPegaSysDoorGroup, tId));
            }
        }

        public unsafe override API_RETURN_CODES_CS Add()
        {
            // Stores all three columns, its own id SADOORGROUPID among them.
            return ACEFields.Store(this.GetNative(), this.Fields, Module1.NativeBasicsCreate, this.Refresh);
        }

        public unsafe override API_RETURN_CODES_CS Delete()
        {
            // No field values are copied before NativeBasicsDelete runs.
            return ACEFields.Store(this.GetNative(), null, Module1.NativeBasicsDelete, this.Refresh);
        }

        protected unsafe override bool GetAllFields()
        {
            return ACEFields.Read(this.GetNative(), this.Fields);
        }

        // the fields as they travel to and from the native object
        private void Fields(ACEFields fields)
        {
            fields.Field("SADOORGROUPID", ref this.SADOORGROUPID);
            fields.Field("SADOORID", ref this.SADOORID);
            fields.Field("SAGROUPID", ref this.SAGROUPID);
        }
    }

    public partial class ACEPegaSysGroupsPerAuth
    {
        unsafe private void ReleaseUnmanaged()
        {
            // Offset 16 again serves both release and GetNative for this wrapper.
            Module1.ReleaseWrapper(m_pUnmanagedPegaSysGroupsPerAuth, 16);
            m_pUnmanagedPegaSysGroupsPerAuth = null;
        }

        private unsafe _Basics* GetNative()
        {
            return (_Basics*)(*(int*)((byte*)m_pUnmanagedPegaSysGroupsPerAuth + 16));
        }

        private unsafe void Refresh()
        {
            Module1.PegaSysGroupsPerAuthRefresh(m_pUnmanagedPegaSysGroupsPerAuth);
        }

        public unsafe override API_RETURN_CODES_CS Get(string objectId)
        {
            fixed (char* tId = objectId)
            {
                // Pins the id for PegaSysGroupsPerAuthLoad and returns the translated code.
                return this.TranslateResultAndGetAllFields(Module1.PegaSysGroupsPerAuthLoad(m_pUnmanagedPegaSysGroupsPerAuth, tId));
            }
        }

        public unsafe override API_RETURN_CODES_CS Add()
        {
            return ACEFields.Store(this.GetNative(), this.Fields, Module1.NativeBasicsCreate, this.Refresh);
        }

        public unsafe override API_RETURN_CODES_CS Delete()
        {
            return ACEFields.Store(this.GetNative(), null, Module1.NativeBasicsDelete, this.Refresh);
        }

        protected unsafe override bool GetAllFields()
        {
            return ACEFields.Read(this.GetNative(), this.Fields);
        }

        // the fields as they travel to and from the native object
        private void Fields(ACEFields fields)
        {
            // Three columns, all by ref, used both for Add and for reading.
            fields.Field("SAGROUPPERAUTHID", ref this.SAGROUPPERAUTHID);
            fields.Field("AUTHID", ref this.AUTHID);
            fields.Field("SAGROUPID", ref this.SAGROUPID);
        }
    }

    public partial class ACEPegaSysAuthPerPerson
    {
        unsafe private void ReleaseUnmanaged()
        {
            // Offset 16 is used for release and for finding the _Basics address.
            Module1.ReleaseWrapper(m_pUnmanagedPegaSysAuthPerPerson, 16);
            m_pUnmanagedPegaSysAuthPerPerson = null;
        }

        private unsafe _Basics* GetNative()
        {
            return (_Basics*)(*(int*)((byte*)m_pUnmanagedPegaSysAuthPerPerson + 16));
        }

        private unsafe void Refresh()
        {
            Module1.PegaSysAuthPerPersonRefresh(m_pUnmanagedPegaSysAuthPerPerson);
        }

        public unsafe override API_RETURN_CODES_CS Get(string objectId)
        {
            fixed (char* tId = objectId)
            {
                // Pins the id for PegaSysAuthPerPersonLoad; the pointer is valid only inside the
                // block.
                return this.TranslateResultAndGetAllFields(Module1.PegaSysAuthPerPersonLoad(m_pUnmanagedPegaSysAuthPerPerson, tId));
            }
        }

        public unsafe override API_RETURN_CODES_CS Add()
        {
            return ACEFields.Store(this.GetNative(), this.Fields, Module1.NativeBasicsCreate, this.Refresh);
        }

        public unsafe override API_RETURN_CODES_CS Delete()
        {
            return ACEFields.Store(this.GetNative(), null, Module1.NativeBasicsDelete, this.Refresh);
        }

        protected unsafe override bool GetAllFields()
        {
            return ACEFields.Read(this.GetNative(), this.Fields);
        }

        // the fields as they travel to and from the native object
        private void Fields(ACEFields fields)
        {
            // Three columns, all by ref, shared by Add and GetAllFields.
            fields.Field("SAAUTHPERPERSONID", ref this.SAAUTHPERPERSONID);
            fields.Field("PERSID", ref this.PERSID);
            fields.Field("SADOORORGROUPID", ref this.SADOORORGROUPID);
        }
    }
