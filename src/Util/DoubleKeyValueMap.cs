/*
 * Exposes a Java map held in the Java VM to managed code, and lets managed subclasses override its
 * members so that Java callers reach those overrides. Each public member converts its arguments to
 * JNI local references, calls the Java method by its name and signature through the shared
 * _members table, releases the references, and wraps the result. In the other direction, each
 * static n_ method is the entry Java uses to reach a managed subclass: it finds the managed peer
 * for the Java object and calls the virtual member. The Get...Handler methods build and cache the
 * delegates for those entries, and each Register attribute names one of them.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelrilix.Xutils.Util
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.pelrilix.xutils.util']/class[@name='DoubleKeyValueMap']"
    [global::Android.Runtime.Register("com/pelrilix/xutils/util/DoubleKeyValueMap", DoNotGenerateAcw=true)]
    [global::Java.Interop.JavaTypeParameters (new string[]{"K1", "K2", "V"})]
    public class DoubleKeyValueMap : global::Java.Lang.Object {
        // Gives the JNI handle of the Java class that _members resolved. It hides the inherited
        // static of the same name, so code that reads class_ref through this type gets this class
        // and not java.lang.Object.
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        // Every instance shares the one static _members table, so the base Java.Lang.Object
        // machinery looks up methods and fields on this Java class.
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        // The threshold pair tells the base runtime which Java class and which managed type this
        // binding stands for. A managed subclass differs from ThresholdType, which is how calls
        // from a subclass are told apart from calls on this exact type.
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        // Returning the managed type that _members was built for keeps the threshold check
        // consistent with the InvokeVirtual calls below. Those calls make a non-virtual Java call
        // when the instance is a managed subclass, so a base call from an override does not loop
        // back into that override through Java.
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        // The runtime uses this constructor to wrap a Java object that already exists. The
        // transfer argument decides whether the new wrapper takes ownership of the given reference
        // or only borrows it.
        protected DoubleKeyValueMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Built once per type from the JNI class name and the managed type. Every member below
        // passes its "name.signature" key to this table, which resolves the Java method and caches
        // it.
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelrilix/xutils/util/DoubleKeyValueMap", typeof (DoubleKeyValueMap));

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.pelrilix.xutils.util']/class[@name='DoubleKeyValueMap']/constructor[@name='DoubleKeyValueMap' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe DoubleKeyValueMap () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)

        {
            // A nonzero Handle means a peer is already attached, for example when a derived
            // constructor or the runtime has bound this object to a Java instance. Creating a
            // second Java object here would orphan the first one.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // GetType() rather than typeof(DoubleKeyValueMap) matters. For a managed subclass
                // it creates the Java peer class of that subclass, so Java calls on the new object
                // reach the managed overrides.
                JniObjectReference handle = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                // TransferLocalRef gives the local reference from StartCreateInstance to this
                // object, which keeps its own reference from then on. The handle is attached
                // before the Java constructor runs, so callbacks made during construction can
                // already find this managed peer.
                SetHandle (handle.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the no-argument Java constructor, "()V", on the object created above. It
                // must come after SetHandle and must run exactly once per instance.
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        // Caches the delegate for n_GetAllValues. Register on AllValues names
        // GetGetAllValuesHandler, and the runtime calls that method when it registers native
        // methods for a managed subclass.
        static Delegate cb_getAllValues;
#pragma warning disable 0169
        static Delegate GetGetAllValuesHandler ()
        {
            // Built on first request and reused after that. JNINativeWrapper.CreateDelegate wraps
            // n_GetAllValues so that a managed exception raised in the callback is handled by the
            // runtime instead of crossing straight into Java.
            if (cb_getAllValues == null)
                cb_getAllValues = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllValues);
            return cb_getAllValues;
        }

        // Java calls this entry when getAllValues() is invoked on a Java object whose peer is a
        // managed subclass. It resolves the managed object and reads the virtual AllValues
        // property, so an override supplies the result.
        static IntPtr n_GetAllValues (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because native__this belongs to the calling Java frame. The
            // wrapper found or made here must not delete that reference.
            global::Com.Pelrilix.Xutils.Util.DoubleKeyValueMap __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.Util.DoubleKeyValueMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the managed collection back into a new local JNI reference, which Java
            // receives as the method's return value.
            return global::Android.Runtime.JavaCollection.ToLocalJniHandle (__this.AllValues);
        }
#pragma warning restore 0169

        // Calls getAllValues() with no key, the overload returning every stored value. The other
        // overload, GetAllValues(key1), uses a distinct signature string.
        public virtual unsafe global::System.Collections.ICollection AllValues {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.util']/class[@name='DoubleKeyValueMap']/method[@name='getAllValues' and count(parameter)=0]"
            [Register ("getAllValues", "()Ljava/util/Collection;", "GetGetAllValuesHandler")]
            get {
                try {
                    // The key "getAllValues.()Ljava/util/Collection;" must match the Java method
                    // exactly. A typo would only surface when the lookup runs, as a missing-method
                    // failure.
                    JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAllValues.()Ljava/util/Collection;", this, null);
                    // TransferLocalRef hands the returned local reference to the JavaCollection
                    // wrapper, which then owns it.
                    return global::Android.Runtime.JavaCollection.FromJniHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static Delegate cb_getFirstKeys;
#pragma warning disable 0169
        static Delegate GetGetFirstKeysHandler ()
        {
            if (cb_getFirstKeys == null)
                cb_getFirstKeys = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFirstKeys);
            return cb_getFirstKeys;
        }

        static IntPtr n_GetFirstKeys (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Pelrilix.Xutils.Util.DoubleKeyValueMap __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.Util.DoubleKeyValueMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java side declares a Set here, so JavaSet rather than JavaCollection converts
            // the managed result. This keeps the returned reference a java.util.Set as the
            // signature promises.
            return global::Android.Runtime.JavaSet.ToLocalJniHandle (__this.FirstKeys);
        }
#pragma warning restore 0169

        // Wraps the java.util.Set from getFirstKeys() with JavaSet but exposes it only as an
        // ICollection. Callers get set semantics from the Java side without a generic set type.
        public virtual unsafe global::System.Collections.ICollection FirstKeys {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.util']/class[@name='DoubleKeyValueMap']/method[@name='getFirstKeys' and count(parameter)=0]"
            [Register ("getFirstKeys", "()Ljava/util/Set;", "GetGetFirstKeysHandler")]
            get {
                try {
                    JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getFirstKeys.()Ljava/util/Set;", this, null);
                    return global::Android.Runtime.JavaSet.FromJniHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static Delegate cb_clear;
#pragma warning disable 0169
        static Delegate GetClearHandler ()
        {
            if (cb_clear == null)
                cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
            return cb_clear;
        }

        // Java reaches this entry when clear() is called on a managed subclass. It forwards to the
        // virtual Clear so an override can run.
        static void n_Clear (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Pelrilix.Xutils.Util.DoubleKeyValueMap __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.Util.DoubleKeyValueMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Clear ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.util']/class[@name='DoubleKeyValueMap']/method[@name='clear' and count(parameter)=0]"
        [Register ("clear", "()V", "GetClearHandler")]
        public virtual unsafe void Clear ()
        {
            try {
                // Passes no arguments, so no local references are created and none need releasing
                // afterwards.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("clear.()V", this, null);
            } finally {
            }
        }

        static Delegate cb_containsKey_Ljava_lang_Object_;
#pragma warning disable 0169
        static Delegate GetContainsKey_Ljava_lang_Object_Handler ()
        {
            if (cb_containsKey_Ljava_lang_Object_ == null)
                cb_containsKey_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ContainsKey_Ljava_lang_Object_);
            return cb_containsKey_Ljava_lang_Object_;
        }

        // Converts the incoming key handle to a managed wrapper without taking ownership. It then
        // calls the virtual one-key ContainsKey and returns its bool straight to Java as the JNI
        // boolean.
        static bool n_ContainsKey_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key1)
        {
            global::Com.Pelrilix.Xutils.Util.DoubleKeyValueMap __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.Util.DoubleKeyValueMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object key1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_key1, JniHandleOwnership.DoNotTransfer);
            return __this.ContainsKey (key1);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.util']/class[@name='DoubleKeyValueMap']/method[@name='containsKey' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
        [Register ("containsKey", "(Ljava/lang/Object;)Z", "GetContainsKey_Ljava_lang_Object_Handler")]
        public virtual unsafe bool ContainsKey (global::Java.Lang.Object key1)
        {
            // Creates a local reference that the Java call can take as an argument. Local
            // references are limited per JNI frame, so the finally block below releases it.
            IntPtr native_key1 = JNIEnv.ToLocalJniHandle (key1);
            try {
                // One JNI argument slot on the stack, matching the single Object parameter in
                // "(Ljava/lang/Object;)Z". The slot count and order must match the signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_key1);
                // With this one-key overload, Java checks for key1 on its own. The two-key
                // overload below checks for a key1 and key2 pair.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod ("containsKey.(Ljava/lang/Object;)Z", this, __args);
            } finally {
                // Deletes the argument's local reference whether the call returned or threw.
                // Otherwise repeated calls from the same thread could fill the local reference
                // table.
                JNIEnv.DeleteLocalRef (native_key1);
                // Keeps the managed wrapper of key1 reachable until the Java call ends. Otherwise
                // it could be collected during the call and its Java reference released while
                // still in use.
                GC.KeepAlive (key1);
            }
        }

        static Delegate cb_containsKey_Ljava_lang_Object_Ljava_lang_Object_;
#pragma warning disable 0169
        static Delegate GetContainsKey_Ljava_lang_Object_Ljava_lang_Object_Handler ()
        {
            if (cb_containsKey_Ljava_lang_Object_Ljava_lang_Object_ == null)
                cb_containsKey_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_ContainsKey_Ljava_lang_Object_Ljava_lang_Object_);
            return cb_containsKey_Ljava_lang_Object_Ljava_lang_Object_;
        }

        // Both key handles are borrowed with DoNotTransfer and passed in order to the virtual
        // two-key ContainsKey.
        static bool n_ContainsKey_Ljava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key1, IntPtr native_key2)
        {
            global::Com.Pelrilix.Xutils.Util.DoubleKeyValueMap __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.Util.DoubleKeyValueMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object key1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_key1, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object key2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_key2, JniHandleOwnership.DoNotTransfer);
            return __this.ContainsKey (key1, key2);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.util']/class[@name='DoubleKeyValueMap']/method[@name='containsKey' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object']]"
        [Register ("containsKey", "(Ljava/lang/Object;Ljava/lang/Object;)Z", "GetContainsKey_Ljava_lang_Object_Ljava_lang_Object_Handler")]
        public virtual unsafe bool ContainsKey (global::Java.Lang.Object key1, global::Java.Lang.Object key2)
        {
            IntPtr native_key1 = JNIEnv.ToLocalJniHandle (key1);
            IntPtr native_key2 = JNIEnv.ToLocalJniHandle (key2);
            try {
                // Slot 0 is key1 and slot 1 is key2. For example, ContainsKey(a, b) sends a then
                // b, so swapping these assignments would ask Java about the pair (b, a) instead.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_key1);
                __args [1] = new JniArgumentValue (native_key2);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod ("containsKey.(Ljava/lang/Object;Ljava/lang/Object;)Z", this, __args);
            } finally {
                // Each argument reference is released on its own. Both are needed because two
                // local references were created above.
                JNIEnv.DeleteLocalRef (native_key1);
                JNIEnv.DeleteLocalRef (native_key2);
                GC.KeepAlive (key1);
                GC.KeepAlive (key2);
            }
        }

        static Delegate cb_get_Ljava_lang_Object_;
#pragma warning disable 0169
        static Delegate GetGet_Ljava_lang_Object_Handler ()
        {
            if (cb_get_Ljava_lang_Object_ == null)
                cb_get_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Ljava_lang_Object_);
            return cb_get_Ljava_lang_Object_;
        }

        // Java reaches this entry for get(key1) on a managed subclass. The managed result is
        // converted to a fresh local reference for Java to receive.
        static IntPtr n_Get_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key1)
        {
            global::Com.Pelrilix.Xutils.Util.DoubleKeyValueMap __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.Util.DoubleKeyValueMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object key1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_key1, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Get (key1));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.util']/class[@name='DoubleKeyValueMap']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
        [Register ("get", "(Ljava/lang/Object;)Ljava/util/concurrent/ConcurrentHashMap;", "GetGet_Ljava_lang_Object_Handler")]
        public virtual unsafe global::Java.Util.Concurrent.ConcurrentHashMap Get (global::Java.Lang.Object key1)
        {
            // The one-key get returns a Java ConcurrentHashMap, per the signature
            // "(Ljava/lang/Object;)Ljava/util/concurrent/ConcurrentHashMap;". The two-key get
            // returns a single Object.
            IntPtr native_key1 = JNIEnv.ToLocalJniHandle (key1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_key1);
                // Overloads are told apart only by the signature part of this key. get with one
                // key and get with two keys resolve to different Java methods even though both are
                // named get.
                JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("get.(Ljava/lang/Object;)Ljava/util/concurrent/ConcurrentHashMap;", this, __args);
                // The returned reference is wrapped as a ConcurrentHashMap, which takes ownership
                // of the local reference through TransferLocalRef.
                return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.ConcurrentHashMap> (__result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_key1);
                GC.KeepAlive (key1);
            }
        }

        static Delegate cb_get_Ljava_lang_Object_Ljava_lang_Object_;
#pragma warning disable 0169
        static Delegate GetGet_Ljava_lang_Object_Ljava_lang_Object_Handler ()
        {
            if (cb_get_Ljava_lang_Object_Ljava_lang_Object_ == null)
                cb_get_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Ljava_lang_Object_Ljava_lang_Object_);
            return cb_get_Ljava_lang_Object_Ljava_lang_Object_;
        }

        // Converts three borrowed handles to managed wrappers and calls the virtual two-key Get.
        // The Object it returns becomes a new local reference for Java.
        static IntPtr n_Get_Ljava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key1, IntPtr native_key2)
        {
            global::Com.Pelrilix.Xutils.Util.DoubleKeyValueMap __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.Util.DoubleKeyValueMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object key1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_key1, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object key2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_key2, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Get (key1, key2));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.util']/class[@name='DoubleKeyValueMap']/method[@name='get' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object']]"
        [Register ("get", "(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", "GetGet_Ljava_lang_Object_Ljava_lang_Object_Handler")]
        public virtual unsafe global::Java.Lang.Object Get (global::Java.Lang.Object key1, global::Java.Lang.Object key2)
        {
            IntPtr native_key1 = JNIEnv.ToLocalJniHandle (key1);
            IntPtr native_key2 = JNIEnv.ToLocalJniHandle (key2);
            try {
                // Two slots in the order key1, key2, matching
                // "(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;".
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_key1);
                __args [1] = new JniArgumentValue (native_key2);
                JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("get.(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", this, __args);
                // Wraps the returned value as a plain Java.Lang.Object. Callers cast or convert it
                // themselves, since the Java side declares only Object.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_key1);
                JNIEnv.DeleteLocalRef (native_key2);
                GC.KeepAlive (key1);
                GC.KeepAlive (key2);
            }
        }

        static Delegate cb_getAllValues_Ljava_lang_Object_;
#pragma warning disable 0169
        static Delegate GetGetAllValues_Ljava_lang_Object_Handler ()
        {
            if (cb_getAllValues_Ljava_lang_Object_ == null)
                cb_getAllValues_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAllValues_Ljava_lang_Object_);
            return cb_getAllValues_Ljava_lang_Object_;
        }

        // Java reaches this entry for getAllValues(key1) on a managed subclass. It converts the
        // managed collection from GetAllValues back to a Java Collection reference.
        static IntPtr n_GetAllValues_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key1)
        {
            global::Com.Pelrilix.Xutils.Util.DoubleKeyValueMap __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.Util.DoubleKeyValueMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object key1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_key1, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaCollection.ToLocalJniHandle (__this.GetAllValues (key1));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.util']/class[@name='DoubleKeyValueMap']/method[@name='getAllValues' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
        [Register ("getAllValues", "(Ljava/lang/Object;)Ljava/util/Collection;", "GetGetAllValues_Ljava_lang_Object_Handler")]
        public virtual unsafe global::System.Collections.ICollection GetAllValues (global::Java.Lang.Object key1)
        {
            // Unlike the AllValues property, this overload takes key1 and asks Java for the values
            // under that first key only.
            IntPtr native_key1 = JNIEnv.ToLocalJniHandle (key1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_key1);
                JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAllValues.(Ljava/lang/Object;)Ljava/util/Collection;", this, __args);
                // The resulting Collection wrapper owns the returned local reference, while the
                // argument reference is still released in the finally block.
                return global::Android.Runtime.JavaCollection.FromJniHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_key1);
                GC.KeepAlive (key1);
            }
        }

        static Delegate cb_put_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_;
#pragma warning disable 0169
        static Delegate GetPut_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Handler ()
        {
            if (cb_put_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_ == null)
                cb_put_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Put_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_);
            return cb_put_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_;
        }

        // Java reaches this entry for put on a managed subclass. All three handles are borrowed
        // and passed unchanged, in order, to the virtual Put.
        static void n_Put_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key1, IntPtr native_key2, IntPtr native_value)
        {
            global::Com.Pelrilix.Xutils.Util.DoubleKeyValueMap __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.Util.DoubleKeyValueMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object key1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_key1, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object key2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_key2, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
            __this.Put (key1, key2, value);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.util']/class[@name='DoubleKeyValueMap']/method[@name='put' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.Object']]"
        [Register ("put", "(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)V", "GetPut_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Handler")]
        public virtual unsafe void Put (global::Java.Lang.Object key1, global::Java.Lang.Object key2, global::Java.Lang.Object value)
        {
            // Creates one local reference per argument. Since all three are created before the
            // try, each one must be released in the finally block.
            IntPtr native_key1 = JNIEnv.ToLocalJniHandle (key1);
            IntPtr native_key2 = JNIEnv.ToLocalJniHandle (key2);
            IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
            try {
                // Slots follow the Java parameter order key1, key2, value. For example, Put(a, b,
                // v) fills slots 0, 1 and 2 with a, b and v, so Java stores v under the pair (a,
                // b).
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_key1);
                __args [1] = new JniArgumentValue (native_key2);
                __args [2] = new JniArgumentValue (native_value);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("put.(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)V", this, __args);
            } finally {
                // Releases all three argument references and keeps all three managed wrappers
                // alive until the Java put has returned.
                JNIEnv.DeleteLocalRef (native_key1);
                JNIEnv.DeleteLocalRef (native_key2);
                JNIEnv.DeleteLocalRef (native_value);
                GC.KeepAlive (key1);
                GC.KeepAlive (key2);
                GC.KeepAlive (value);
            }
        }

        static Delegate cb_remove_Ljava_lang_Object_;
#pragma warning disable 0169
        static Delegate GetRemove_Ljava_lang_Object_Handler ()
        {
            if (cb_remove_Ljava_lang_Object_ == null)
                cb_remove_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Remove_Ljava_lang_Object_);
            return cb_remove_Ljava_lang_Object_;
        }

        // Java reaches this entry for remove(key1) on a managed subclass and forwards to the
        // virtual one-key Remove.
        static void n_Remove_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key1)
        {
            global::Com.Pelrilix.Xutils.Util.DoubleKeyValueMap __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.Util.DoubleKeyValueMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object key1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_key1, JniHandleOwnership.DoNotTransfer);
            __this.Remove (key1);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.util']/class[@name='DoubleKeyValueMap']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
        [Register ("remove", "(Ljava/lang/Object;)V", "GetRemove_Ljava_lang_Object_Handler")]
        public virtual unsafe void Remove (global::Java.Lang.Object key1)
        {
            IntPtr native_key1 = JNIEnv.ToLocalJniHandle (key1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_key1);
                // With this one-key overload, Java removes by key1 alone. The two-key overload
                // below targets only the single key1 and key2 entry.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("remove.(Ljava/lang/Object;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_key1);
                GC.KeepAlive (key1);
            }
        }

        static Delegate cb_remove_Ljava_lang_Object_Ljava_lang_Object_;
#pragma warning disable 0169
        static Delegate GetRemove_Ljava_lang_Object_Ljava_lang_Object_Handler ()
        {
            if (cb_remove_Ljava_lang_Object_Ljava_lang_Object_ == null)
                cb_remove_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Remove_Ljava_lang_Object_Ljava_lang_Object_);
            return cb_remove_Ljava_lang_Object_Ljava_lang_Object_;
        }

        // Borrows both key handles and forwards them, in order, to the virtual two-key Remove.
        static void n_Remove_Ljava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key1, IntPtr native_key2)
        {
            global::Com.Pelrilix.Xutils.Util.DoubleKeyValueMap __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.Util.DoubleKeyValueMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object key1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_key1, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object key2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_key2, JniHandleOwnership.DoNotTransfer);
            __this.Remove (key1, key2);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.util']/class[@name='DoubleKeyValueMap']/method[@name='remove' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object']]"
        [Register ("remove", "(Ljava/lang/Object;Ljava/lang/Object;)V", "GetRemove_Ljava_lang_Object_Ljava_lang_Object_Handler")]
        public virtual unsafe void Remove (global::Java.Lang.Object key1, global::Java.Lang.Object key2)
        {
            IntPtr native_key1 = JNIEnv.ToLocalJniHandle (key1);
            IntPtr native_key2 = JNIEnv.ToLocalJniHandle (key2);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_key1);
                __args [1] = new JniArgumentValue (native_key2);
                // Both slots were filled above in key1, key2 order, matching
                // "(Ljava/lang/Object;Ljava/lang/Object;)V". The call returns nothing, so only the
                // argument references need cleanup.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("remove.(Ljava/lang/Object;Ljava/lang/Object;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_key1);
                JNIEnv.DeleteLocalRef (native_key2);
                GC.KeepAlive (key1);
                GC.KeepAlive (key2);
            }
        }

        // Caches the delegate for n_Size, built on first request by GetSizeHandler, the method
        // named in Size's Register attribute.
        static Delegate cb_size;
#pragma warning disable 0169
        static Delegate GetSizeHandler ()
        {
            if (cb_size == null)
                cb_size = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Size);
            return cb_size;
        }

        // Java reaches this entry for size() on a managed subclass. The int from the virtual Size
        // is returned directly as a JNI int with no reference conversion.
        static int n_Size (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Pelrilix.Xutils.Util.DoubleKeyValueMap __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.Util.DoubleKeyValueMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Size ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.util']/class[@name='DoubleKeyValueMap']/method[@name='size' and count(parameter)=0]"
        [Register ("size", "()I", "GetSizeHandler")]
        public virtual unsafe int Size ()
        {
            try {
                // InvokeVirtualInt32Method matches the "()I" return type. Because the result is a
                // primitive, there is no handle to wrap or release.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("size.()I", this, null);
            } finally {
            }
        }
    }
}
