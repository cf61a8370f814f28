/*
 * Wraps MessageBox.Show in fixed presets: yes/no questions, error notices, three canned evaluation
 * notices, and reports that show a value together with reflection data about its runtime type.
 * Every method is static, blocks until the user closes the box, and returns that box's
 * DialogResult. The value and object reports share one pattern. The value becomes text through
 * Convert.ToString, its Type is read through GetType, and any exception raised while building or
 * showing the box is caught and turned into DialogResult.No. Those boxes offer only OK, so No
 * tells a caller that no box appeared.
 */
namespace Dalrarel.Dialogs.Static
{
    using System;
    using System.Windows.Forms;

   /// <summary>
   /// Holds only static members and keeps no state between calls, so callers use it as
   /// DalrarelBox.ShowError(...) without creating an instance.
   /// </summary>
   public class DalrarelBox{
       
        /// <summary>
        /// Asks a yes/no question under the fixed title "Question" and returns DialogResult.Yes or
        /// DialogResult.No according to the button pressed.
        /// </summary>
        public static System.Windows.Forms.DialogResult ShowQuestion(string Text)
        {
            // MessageBoxDefaultButton.Button1 is the first button, which with YesNo is Yes, so
            // pressing Enter answers Yes; changing the button set changes which answer is the
            // default.
            return  MessageBox.Show(Text,"Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        }
        /// <summary>
        /// Same as the one-argument overload except that Title replaces the fixed caption; buttons,
        /// icon and default button are identical, so results map the same way.
        /// </summary>
        public static System.Windows.Forms.DialogResult ShowQuestion(string Text,string Title)
        {
            return  MessageBox.Show(Text,Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        }
        /// <summary>
        /// Shows Text with the Hand icon, which is the same enum value as MessageBoxIcon.Error and
        /// Stop, under the title "Error"; with only an OK button the result is DialogResult.OK
        /// however the user closes the box.
        /// </summary>
        public static System.Windows.Forms.DialogResult ShowError(string Text)
        {
            return  MessageBox.Show(Text,"Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
        }
        /// <summary>
        /// Caller-titled variant of the error box; only the caption differs from the overload
        /// above.
        /// </summary>
        public static System.Windows.Forms.DialogResult ShowError(string Text,string Title)
        {
            return  MessageBox.Show(Text,Title, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
        }
        /// <summary>
        /// Shows the fixed word "Before" with the error icon and a single OK button; the caption
        /// literal is "Evalutation", so any code that matches on the window caption has to use that
        /// exact string.
        /// </summary>
        public static System.Windows.Forms.DialogResult ShowBefore()
        {
            return  MessageBox.Show("Before","Evalutation", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
        }
        /// <summary>
        /// Twin of ShowBefore with the text "After"; the two can bracket a block of code so the
        /// user sees when execution reaches each point.
        /// </summary>
        public static System.Windows.Forms.DialogResult ShowAfter()
        {
            return  MessageBox.Show("After","Evalutation", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
        }
        /// <summary>
        /// Third fixed notice in the same set, with the text "Near error.." and the same caption,
        /// icon and OK-only button, so it returns OK like its siblings.
        /// </summary>
        public static System.Windows.Forms.DialogResult ShowNear()
        {
            return  MessageBox.Show("Near error..","Evalutation", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
        }
        /// <summary>
        /// Shows a value and the short name of its runtime type. For example, ShowValue(42) builds
        /// "VALUE:42\nFORMAT:Int32", and ShowValue(3.5) shows FORMAT:Double; the value text follows
        /// the current culture, so 3.5 may appear as 3,5.
        /// </summary>
        public static System.Windows.Forms.DialogResult ShowValue(object number)
        {
            // The try covers both the conversion and the call to MessageBox.Show, so an exception
            // from either ends in the catch below instead of reaching the caller.
            try
            {
                // Convert.ToString turns null into an empty string instead of throwing, so a null
                // argument gets past this line and fails on GetType in the next one.
                string value=Convert.ToString(number);
                // GetType().Name drops the namespace and keeps a generic arity suffix, e.g. List`1
                // for a List<int>; for a null number the NullReferenceException is raised here
                // before any box opens, and the catch returns No.
                return  MessageBox.Show("VALUE:" + value + "\nFORMAT:" + number.GetType().Name,"Value", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            catch{return DialogResult.No;}
        }
        /// <summary>
        /// Same report with the caller's Text as the first line; a null Text concatenates as an
        /// empty string, so the box then starts with a blank line above VALUE:.
        /// </summary>
        public static System.Windows.Forms.DialogResult ShowValue(string Text,object number)
        {
            try
            {
                string value=Convert.ToString(number);
                // Only the leading Text and its newline differ from the one-argument overload; the
                // catch below maps a null number or any other failure to No in the same way.
                return  MessageBox.Show(Text + "\nVALUE:" + value + "\nFORMAT:" + number.GetType().Name,"Value", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            catch{return DialogResult.No;}
        }
        /// <summary>
        /// Shows the value plus a fixed selection of Type properties, one per line, under the title
        /// "Value". For 42 the box reads Type System.Int32, Namespace System, BaseType
        /// System.ValueType, with IsPrimitive, IsSealed and IsValueType True and IsAbstract and
        /// IsArray False.
        /// </summary>
        public static System.Windows.Forms.DialogResult ShowObjectSimple(object number)
        {
            // A null number, or any property read that throws, lands in the catch and returns No
            // without showing a box.
            try
            {
                // The Value line uses this text, so an object whose type has no ToString override
                // of its own shows its type name here; a plain new object() shows System.Object.
                string value=Convert.ToString(number);
                // Labels are padded with a mix of spaces and tabs so that values roughly line up,
                // and how well they line up depends on the message box font, so a new field should
                // copy its neighbours' padding. Namespace, BaseType and DeclaringType concatenate
                // as empty text when null: a plain object has no BaseType, and a type that is not
                // nested has no DeclaringType.
                return  MessageBox.Show("Value:  " +
                                                            "\t\t  " + value + "\nType:            " +
                                                            number.GetType().ToString() + "\nAttributes:      " +
                                                            number.GetType().Attributes + "\nNamespace:" +
                                                            "\t\t  " +
                                                            number.GetType().Namespace + "\nBaseType:" +
                                                            "\t\t  " + number.GetType().BaseType +
                                                            "\nDeclaringType:" + "\t  " +
                                                            number.GetType().DeclaringType + "\nFullName:" +
                                                            "\t\t  " +
                                                            number.GetType().FullName + "\nHasElementType:  " +
                                                            number.GetType().HasElementType.ToString() +
                                                            "\nIsAbstract:" +
                                                            "\t  " + number.GetType().IsAbstract.ToString() +
                                                            "\nIsArray:" + "\t\t  " +
                                                            number.GetType().IsArray.ToString() + "\nIsCOMObject:" +
                                                            "\t  " +
                                                            number.GetType().IsCOMObject.ToString() +
                                                            "\nIsEnum:          " +
                                                            number.GetType().IsEnum.ToString() + "\nIsPointer:       " +
                                                            number.GetType().IsPointer.ToString() + "\nIsPrimitive:" +
                                                            "\t  " +
                                                            number.GetType().IsPrimitive.ToString() + "\nIsPublic:" +
                                                            "\t\t  " +
                                                            number.GetType().IsPublic.ToString() +
                                                            "\nIsSealed:" + "\t\t  " +
                                                            number.GetType().IsSealed.ToString() +
                                                            "\nIsValueType:     " +
                                                            number.GetType().IsValueType.ToString() + "\nGUID:            " +
                                                            number.GetType().GUID.ToString(), "Value",
                                                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            catch{return DialogResult.No;}
        }
        /// <summary>
        /// Same report as ShowObjectSimple(object), with the caller's text put above it. A null
        /// again returns No.
        /// </summary>
        public static System.Windows.Forms.DialogResult ShowObjectSimple(string Text,object number)
        {
            try
            {
                // A null Text does no harm here, since string concatenation treats it as empty;
                // only a null number leads to the catch.
                string value=Convert.ToString(number);
                // Text is put ahead of the same field list the overload without text shows;
                // Attributes is a TypeAttributes flags value and prints as the comma-separated
                // names of its set flags.
                return  MessageBox.Show(Text + "\nValue:  " +
                                                            "\t\t  " + value + "\nType:            " +
                                                            number.GetType().ToString() + "\nAttributes:      " +
                                                            number.GetType().Attributes + "\nNamespace:" +
                                                            "\t\t  " +
                                                            number.GetType().Namespace + "\nBaseType:" +
                                                            "\t\t  " + number.GetType().BaseType +
                                                            "\nDeclaringType:" + "\t  " +
                                                            number.GetType().DeclaringType + "\nFullName:" +
                                                            "\t\t  " +
                                                            number.GetType().FullName + "\nHasElementType:  " +
                                                            number.GetType().HasElementType.ToString() +
                                                            "\nIsAbstract:" +
                                                            "\t  " + number.GetType().IsAbstract.ToString() +
                                                            "\nIsArray:" + "\t\t  " +
                                                            number.GetType().IsArray.ToString() + "\nIsCOMObject:" +
                                                            "\t  " +
                                                            number.GetType().IsCOMObject.ToString() +
                                                            "\nIsEnum:          " +
                                                            number.GetType().IsEnum.ToString() + "\nIsPointer:       " +
                                                            number.GetType().IsPointer.ToString() + "\nIsPrimitive:" +
                                                            "\t  " +
                                                            number.GetType().IsPrimitive.ToString() + "\nIsPublic:" +
                                                            "\t\t  " +
                                                            number.GetType().IsPublic.ToString() +
                                                            "\nIsSealed:" + "\t\t  " +
                                                            number.GetType().IsSealed.ToString() +
                                                            "\nIsValueType:     " +
                                                            number.GetType().IsValueType.ToString() + "\nGUID:            " +
                                                            number.GetType().GUID.ToString(), "Value",
                                                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            catch{return DialogResult.No;}
        }
        /// <summary>
        /// The full report: the fields of ShowObjectSimple plus layout, nesting, visibility,
        /// serialization, module and handle flags. Nulls return No in the same way. The box can
        /// exceed the screen height, since MessageBox does not scroll.
        /// </summary>
        public static System.Windows.Forms.DialogResult ShowObject(string Text, object number)
        {
            // The try spans the whole report, so a single failing property read among the many
            // below stops the box from appearing at all rather than showing a partial list.
            try
            {
                // Convert.ToString runs before any GetType call; for an IFormattable value such as
                // a DateTime it uses the current culture's default format.
                string value=Convert.ToString(number);
                // On top of the simple report this adds flags that matter only for some types.
                // Visibility is spread over several lines: for a top-level type exactly one of
                // IsPublic and IsNotPublic is True and every IsNested line is False. For a nested
                // type IsPublic and IsNotPublic are both False and one IsNested line is True, e.g.
                // IsNestedPrivate for a private nested class. MemberType reads TypeInfo for a
                // top-level type and NestedType for a nested one.
                return  MessageBox.Show(Text + "\nValue:  " +
                                                            "\t\t  " + value + "\nType:            " +
                                                            number.GetType().ToString() + "\nAttributes:      " +
                                                            number.GetType().Attributes + "\nNamespace:" +
                                                            "\t\t  " +
                                                            number.GetType().Namespace + "\nBaseType:" +
                                                            "\t\t  " + number.GetType().BaseType +
                                                            "\nDeclaringType:" + "\t  " +
                                                            number.GetType().DeclaringType + "\nFullName:" +
                                                            "\t\t  " +
                                                            number.GetType().FullName + "\nHasElementType:  " +
                                                            number.GetType().HasElementType.ToString() +
                                                            "\nIsAbstract:" +
                                                            "\t  " + number.GetType().IsAbstract.ToString() +
                                                            "\nIsAnsiClass:" +
                                                            "\t  " + number.GetType().IsAnsiClass.ToString() +
                                                            "\nIsArray:" + "\t\t  " +
                                                            number.GetType().IsArray.ToString() + "\nIsAutoClass:" +
                                                            "\t  " + number.GetType().IsAutoClass.ToString() +
                                                            "\nIsAutoLayout:" +
                                                            "\t  " + number.GetType().IsAutoLayout.ToString() +
                                                            "\nIsByRef:" + "\t\t  " +
                                                            number.GetType().IsByRef.ToString() + "\nIsClass:" +
                                                            "\t\t  " + number.GetType().IsClass.ToString() +
                                                            "\nIsCOMObject:" + "\t  " +
                                                            number.GetType().IsCOMObject.ToString() +
                                                            "\nIsContextful:    " +
                                                            number.GetType().IsContextful.ToString() +
                                                            "\nIsEnum:          " +
                                                            number.GetType().IsEnum.ToString() + "\nIsExplicitLay.:  " +
                                                            number.GetType().IsExplicitLayout.ToString() +
                                                            "\nIsInterface:" +
                                                            "\t  " + number.GetType().IsInterface.ToString() +
                                                            "\nIsLayoutSeq.:    " +
                                                            number.GetType().IsLayoutSequential.ToString() +
                                                            "\nIsMarshalByRef:  " +
                                                            number.GetType().IsMarshalByRef.ToString() +
                                                            "\nIsNestedAssembly:" +
                                                            number.GetType().IsNestedAssembly.ToString() +
                                                            "\nIsNesFamANDAssem:" +
                                                            number.GetType().IsNestedFamANDAssem.ToString() +
                                                            "\nIsNestedFamily:  " +
                                                            number.GetType().IsNestedFamily.ToString() +
                                                            "\nIsNesFamORAssem: " +
                                                            number.GetType().IsNestedFamORAssem.ToString() +
                                                            "\nIsNestedPrivate: " +
                                                            number.GetType().IsNestedPrivate.ToString() +
                                                            "\nIsNestedPublic:  " +
                                                            number.GetType().IsNestedPublic.ToString() +
                                                            "\nIsNotPublic:     " +
                                                            number.GetType().IsNotPublic.ToString() +
                                                            "\nIsPointer:       " +
                                                            number.GetType().IsPointer.ToString() + "\nIsPrimitive:" +
                                                            "\t  " +
                                                            number.GetType().IsPrimitive.ToString() + "\nIsPublic:" +
                                                            "\t\t  " +
                                                            number.GetType().IsPublic.ToString() +
                                                            "\nIsSealed:" + "\t\t  " +
                                                            number.GetType().IsSealed.ToString() +
                                                            "\nIsSerializable:  " +
                                                            number.GetType().IsSerializable.ToString() +
                                                            "\nIsSpecialName:   " +
                                                            number.GetType().IsSpecialName.ToString() +
                                                            "\nIsUnicodeClass:  " +
                                                            number.GetType().IsUnicodeClass.ToString() +
                                                            "\nIsValueType:     " +
                                                            number.GetType().IsValueType.ToString() +
                                                            "\nMemberType:      " +
                                                            number.GetType().MemberType.ToString() + "\nModule:          " +
                                                            number.GetType().Module.ToString() + "\nTypeHandle:      " +
                                                            number.GetType().TypeHandle.ToString() +
                                                            "\nUnderSysType:    " +
                                                            number.GetType().UnderlyingSystemType.ToString() +
                                                            "\nGUID:            " +
                                                            number.GetType().GUID.ToString(), "Value",
                                                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            catch{return DialogResult.No;}
        }
        /// <summary>
        /// The full report without leading text; its field list and order match the two-argument
        /// ShowObject line for line, so both bodies need the same edits to keep the two reports
        /// identical.
        /// </summary>
        public static System.Windows.Forms.DialogResult ShowObject(object number)
        {
            // Any exception in the block below, including a null number failing on its first
            // GetType call, returns No and shows nothing.
            try
            {
                string value=Convert.ToString(number);
                // For the string "abc" this shows Value abc, Type System.String, BaseType
                // System.Object, IsClass, IsSealed and IsSerializable True, IsValueType and
                // IsPrimitive False, and UnderSysType System.String, since a runtime type's
                // underlying system type is itself.
                return  MessageBox.Show("Value:  " +
                                                            "\t\t  " + value + "\nType:            " +
                                                            number.GetType().ToString() + "\nAttributes:      " +
                                                            number.GetType().Attributes + "\nNamespace:" +
                                                            "\t\t  " +
                                                            number.GetType().Namespace + "\nBaseType:" +
                                                            "\t\t  " + number.GetType().BaseType +
                                                            "\nDeclaringType:" + "\t  " +
                                                            number.GetType().DeclaringType + "\nFullName:" +
                                                            "\t\t  " +
                                                            number.GetType().FullName + "\nHasElementType:  " +
                                                            number.GetType().HasElementType.ToString() +
                                                            "\nIsAbstract:" +
                                                            "\t  " + number.GetType().IsAbstract.ToString() +
                                                            "\nIsAnsiClass:" +
                                                            "\t  " + number.GetType().IsAnsiClass.ToString() +
                                                            "\nIsArray:" + "\t\t  " +
                                                            number.GetType().IsArray.ToString() + "\nIsAutoClass:" +
                                                            "\t  " + number.GetType().IsAutoClass.ToString() +
                                                            "\nIsAutoLayout:" +
                                                            "\t  " + number.GetType().IsAutoLayout.ToString() +
                                                            "\nIsByRef:" + "\t\t  " +
                                                            number.GetType().IsByRef.ToString() + "\nIsClass:" +
                                                            "\t\t  " + number.GetType().IsClass.ToString() +
                                                            "\nIsCOMObject:" + "\t  " +
                                                            number.GetType().IsCOMObject.ToString() +
                                                            "\nIsContextful:    " +
                                                            number.GetType().IsContextful.ToString() +
                                                            "\nIsEnum:          " +
                                                            number.GetType().IsEnum.ToString() + "\nIsExplicitLay.:  " +
                                                            number.GetType().IsExplicitLayout.ToString() +
                                                            "\nIsInterface:" +
                                                            "\t  " + number.GetType().IsInterface.ToString() +
                                                            "\nIsLayoutSeq.:    " +
                                                            number.GetType().IsLayoutSequential.ToString() +
                                                            "\nIsMarshalByRef:  " +
                                                            number.GetType().IsMarshalByRef.ToString() +
                                                            "\nIsNestedAssembly:" +
                                                            number.GetType().IsNestedAssembly.ToString() +
                                                            "\nIsNesFamANDAssem:" +
                                                            number.GetType().IsNestedFamANDAssem.ToString() +
                                                            "\nIsNestedFamily:  " +
                                                            number.GetType().IsNestedFamily.ToString() +
                                                            "\nIsNesFamORAssem: " +
                                                            number.GetType().IsNestedFamORAssem.ToString() +
                                                            "\nIsNestedPrivate: " +
                                                            number.GetType().IsNestedPrivate.ToString() +
                                                            "\nIsNestedPublic:  " +
                                                            number.GetType().IsNestedPublic.ToString() +
                                                            "\nIsNotPublic:     " +
                                                            number.GetType().IsNotPublic.ToString() +
                                                            "\nIsPointer:       " +
                                                            number.GetType().IsPointer.ToString() + "\nIsPrimitive:" +
                                                            "\t  " +
                                                            number.GetType().IsPrimitive.ToString() + "\nIsPublic:" +
                                                            "\t\t  " +
                                                            number.GetType().IsPublic.ToString() +
                                                            "\nIsSealed:" + "\t\t  " +
                                                            number.GetType().IsSealed.ToString() +
                                                            "\nIsSerializable:  " +
                                                            number.GetType().IsSerializable.ToString() +
                                                            "\nIsSpecialName:   " +
                                                            number.GetType().IsSpecialName.ToString() +
                                                            "\nIsUnicodeClass:  " +
                                                            number.GetType().IsUnicodeClass.ToString() +
                                                            "\nIsValueType:     " +
                                                            number.GetType().IsValueType.ToString() +
                                                            "\nMemberType:      " +
                                                            number.GetType().MemberType.ToString() + "\nModule:          " +
                                                            number.GetType().Module.ToString() + "\nTypeHandle:      " +
                                                            number.GetType().TypeHandle.ToString() +
                                                            "\nUnderSysType:    " +
                                                            number.GetType().UnderlyingSystemType.ToString() +
                                                            "\nGUID:            " +
                                                            number.GetType().GUID.ToString(), "Value",
                                                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            catch{return DialogResult.No;}
        }
   }
}
