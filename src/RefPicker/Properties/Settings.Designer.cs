namespace RefPicker.Properties {
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[\\d]{1}[ ][\\d]{3}?[ ][\\d]{3}|([PCT]{3}[/,])?(([A-Z]{2})[ ]?)?([0-9]{2,4}/[0" +
            "-9]{4,6})|([\\d]{1,2})([/,][\\d]{3}[\\,]?[\\d]{3})|([PCT]{3}[/,][\\d]{6})|[" +
            "\\d]{6,11}|([A-Z]{2})([ -])?[\\d]{5,12}|(([A-Z]{2})?([ -])?)([\\d]{1,2})([/," +
            "][\\d]{3}[\\,]?[\\d]{3})|(([A-Z]{1}[a-z.,]+([ -])?(and )?([A-Z]{1}[a-z.,]+)?" +
            ")( et al.)?([,]))?([ ]?[0-9]{4})(,)?( )?(((?:\\W+\\w+){1,4})|([a-zA-Z][\\w]" +
            "*[a-zA-Z ]([-!#$%&amp;amp;amp;'()*+,./:;?@[\\\\\\]_`{|}~])?))([a-zA-Z ]{1,8}(.,|," +
            ")? )([0-9]{1,3})(,)?(:)?( )?(([0-9]{1,3})(,|:)?( )?)?([0-9]{1,6})(-[0-9]{1,6" +
            "})?[;]?|\\b(((([A-Z]{1}[a-z.,]+([ -])?(and )?([A-Z]{1}[a-z.,]+)?)( et al.)?([" +
            ", ])))|(((Abstract of a presentation )|(ABSTRACT of a presentation)|((https?" +
            "|ftp|gopher|telnet|file|notes|ms-help):((//)|(\\\\\\\\))+[\\w\\d:#@%/;$()~_?" +
            "\\+-=\\\\\\.&amp;amp;amp;]*)|((([A-Z]{1}[a-z.,]+([ -])?(and )?([A-Z]{1}[a-z.,]+)" +
            "?)( et al.)([,]))?[ ]?(((Abstract of a presentation )|(ABSTRACT of a presenta" +
            "tion)))))))(?:\\W+\\w+){1,25}?\\W+(cited by other)\\b|\\b((([A-Z]{1}[a-z.,]+(" +
            "[ -])?(and )?([A-Z]{1}[a-z.,]+)?)( et al.)?([,]))[ ]?)(?:\\W+\\w+){1,25}?\\W+" +
            "(cited by other)\\b|\\b(((([A-Z]{1}[a-z.,]+([ -])?(and )?([A-Z]{1}[a-z.,]+)?" +
            ")( et al.)?([, ])))|(((Abstract of a presentation)|(ABSTRACT of a presentatio" +
            "n)|((https?|ftp|gopher|telnet|file|notes|ms-help):((//)|(\\\\\\\\))+[\\w\\d:#" +
            "@%/;$()~_?\\+-=\\\\\\.&amp;amp;amp;]*)|((([A-Z]{1}[a-z.,]+([ -])?(and )?([A-Z]{1}" +
            "[a-z.,]+)?)( et al.)([,]))?[ ]?(((Abstract of a presentation )|(ABSTRACT of a" +
            " presentation)))))))(?:\\W+\\w+){1,15}?\\W+((pages total))\\b|(\\(((((([A-Z]{1" +
            "}[a-z.,]+([ -])?)+(and )?([A-Z]{1}[a-z.,]+)?)( et al.)?([,]))+?)((?:\\W+\\w+){" +
            "1,25}?\\W+)([0-9]{1,6}([ ,])+([0-9 \\(\\)-;]{1,20})))\\))|((((([A-Z]{1}[a-z.," +
            "]+([ -])?)+(and )?([A-Z]{1}[a-z.,]+)?)( et al.)+([,]))+?)((?:\\W+\\w+){1,4}))" +
            "|(( )+(\\()([^\\)]+)([a-zA-Z .,]+)([0-9 .,])+(\\)))|\\[\\][\\d]{1}[\\d]{2}[\\d]{3}" +
            "[\\d]{4}[\\d]{5}[\\d]{6}[\\d]{7}\\[\\]")]
        public string RegexJournalReferences {
            get {
                return ((string)(this["RegexJournalReferences"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("(( )+(\\()([^\\) ]+)([a-zA-Z .,]+)([0-9 .,])+(\\)))")]
        public string RemoveRegex {
            get {
                return ((string)(this["RemoveRegex"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("(([A-Z]{1}[a-z.,]+([ -])?(and )?([A-Z]{1}[a-z.,]+)?)( et al.)?([,]))?([ ]?[0-9]{" +
            "4})(,)?( )?(((?:\\W+\\w+){1,10})|([a-zA-Z][\\w]*[a-zA-Z ]([-!#$%&\'()*+,./:;?@[\\" +
            "\\\\\\]_`{|}~])?))([a-zA-Z ]{1,8}(.,|,)? )([0-9]{1,3})(,)?(:)?( )?(([0-9]{1,3})" +
            "(,|:)?( )?)?([0-9]{1,6})(-[0-9]{1,6})?[;]?|\\b(((([A-Z]{1}[a-z.,]+([ -])?(and" +
            " )?([A-Z]{1}[a-z.,]+)?)( et al.)?([, ])))|(((Abstract of a presentation )|(ABS" +
            "TRACT of a presentation)|((https?|ftp|gopher|telnet|file|notes|ms-help):((//)" +
            "|(\\\\\\\\))+[\\w\\d:#@%/;$()~_?\\+-=\\\\\\.&]*)|((([A-Z]{1}[a-z.,]+([ -])?" +
            "(and )?([A-Z]{1}[a-z.,]+)?)( et al.)([,]))?[ ]?(((Abstract of a presentation )" +
            "|(ABSTRACT of a presentation)))))))(?:\\W+\\w+){1,99}?\\W+(cited by other)\\b|" +
            "\\b((([A-Z]{1}[a-z.,]+([ -])?(and )?([A-Z]{1}[a-z.,]+)?)( et al.)?([,]))[ ]?)(" +
            "?:\\W+\\w+){1,99}?\\W+(cited by other)\\b|\\b(((([A-Z]{1}[a-z.,]+([ -])?(and )" +
            "?([A-Z]{1}[a-z.,]+)?)( et al.)?([, ])))|(((Abstract of a presentation)|(ABSTRA" +
            "CT of a presentation)|((https?|ftp|gopher|telnet|file|notes|ms-help):((//)|(\\" +
            "\\\\\\))+[\\w\\d:#@%/;$()~_?\\+-=\\\\\\.&]*)|((([A-Z]{1}[a-z.,]+([ -])?(and" +
            " )?([A-Z]{1}[a-z.,]+)?)( et al.)([,]))?[ ]?(((Abstract of a presentation )|(AB" +
            "STRACT of a presentation)))))))(?:\\W+\\w+){1,15}?\\W+((pages total))\\b|(\\(((" +
            "((([A-Z]{1}[a-z.,]+([ -])?)+(and )?([A-Z]{1}[a-z.,]+)?)( et al.)?([,]))+?)((?:" +
            "\\W+\\w+){1,99}?\\W*)([0-9]{1,6}([ ,])+(([0-9 \\(\\)-;]{1,20})|([\\W*\\w* \\(\\)" +
            "-;]{1,20}))))\\))|((((([A-Z]{1}[a-z.,]+([ -])?)+(and )?([A-Z]{1}[a-z.,]+)?)( " +
            "et al.)+([,]))+?)((?:\\W+\\w+){1,10}))|(( )+(\\()([^\\)]+)([a-zA-Z .,]+)([0-9 ." +
            ",])+(\\)))|([^\\(])((((([A-Z]{1}[a-z.,]+([ -])?)+(and )?([A-Z]{1}[a-z.,]+)?)( " +
            "et al.)+([,]))+?)((?:\\W+\\w+){1,10}))|(( )+(\\()([^\\)]+)([a-zA-Z .,]+)([0-9 ." +
            ",])([\\)]))([^\\)])")]
        public string RegexJournalReferencesPart2 {
            get {
                return ((string)(this["RegexJournalReferencesPart2"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("([\\( ][A-Z][\\w\\W]{1,100})(et al[;\\.])(([\\w\\W]{1,680})([\\d]{1,4};)([" +
            "\\w\\W]{1,100})(([\\d]{1,4})([ -][\\d]{1,4}[;\\.])))|([A-Z][\\w\\W]{1,100})(et a" +
            "l[;\\.,])(([\\w\\W]{1,100})(([\\d]{1,4}[-]([\\d]{1,4}))))")]
        public string RegexJournalReferencesPart4 {
            get {
                return ((string)(this["RegexJournalReferencesPart4"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("([\\( ][A-Z][\\w\\W]{1,100})(([\\w\\W]{1,300})([\\d]{1,4};)([\\w\\W]{1,100})(([" +
            "\\d]{1,4})([ -][\\d]{1,4}[;\\.])))|([A-Z][\\w\\W]{1,100})(et al[;\\.,])(([\\w\\W]{" +
            "1,100})(([\\d]{1,4}(;))))|([A-Z][\\w\\W]{1,100})(et al[;\\.,])(([\\w\\W]{1,100})" +
            "(([\\d]{1,4}[,][ ]([\\d]{1,4}))))")]
        public string RegexJournalReferencesPart3 {
            get {
                return ((string)(this["RegexJournalReferencesPart3"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"[\d]{1}[ ][\d]{3}?[ ][\d]{3}|([PCT]{3}[/,])?(([a-zA-Z]{2})[ ]?)?([0-9]{2,4}/[0-9]{4,7})|(([a-zA-Z]{2})[ ]?)?([0-9]{2,4}[/-][0-9]{4,7}[ ][a-zA-Z0-9]{2})|(([a-zA-Z]{2})[ ]?)?([0-9]{2,4}[0-9]{4,7}[ ][a-zA-Z0-9]{2})|([0-9]{2,4}[0-9]{4,7}[ ][a-zA-Z0-9]{2})|(([a-zA-Z]{2})[ ]?)?([0-9]{2,4}[0-9]{4,7})|(([a-zA-Z]{2})[ ]?)?([0-9]{2,4}[0-9]{4,7}[ ][a-zA-Z0-9]{2})|([0-9]{2,4}[/-][0-9]{4,7})|(\d{11})|([\d]{1,2})([/,][\d]{3}[\,]?[\d]{3})|([PCT]{3}[/,][\d]{7})|[\d]{6,11}|([A-Z]{2})([ -])?[\d]{5,12}|(([A-Z]{2})?([ -])?)([\d]{1,2})([/,][\d]{3}[\,]?[\d]{3})")]
        public string RegexJournalReferencesPart1 {
            get {
                return ((string)(this["RegexJournalReferencesPart1"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\b[0-9]{4}, ?(\\w|\\W){1,100}[0-9]{4}\\b|\\b[0-9]{4} to (.){1,10}[0-9]{4}\\b")]
        public string RegexMatches_pattern7_9 {
            get {
                return ((string)(this["RegexMatches_pattern7_9"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\b[A-Za-z]{1,10}?([\\( ][A-Z][\\w\\W]{1,100})(et al[;\\.])(([\\w\\W]{1,690})([" +
            "\\d]{1,4};)([\\w\\W]{1,100})(([\\d]{1,4})([ -][\\d]{1,4}[;\\.])))")]
        public string RegexMatches_pattern6 {
            get {
                return ((string)(this["RegexMatches_pattern6"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("(([A-Z]{1}[a-z.,]+([ -])?(and )?([A-Z]{1}[a-z.,]+)?)( et al.)?([,]))?([ ]?[0-9]{" +
            "4})(,)?( )?([a-zA-Z ]{1,8}(.,|,)? )([0-9]{1,3})(,)?(:)?( )?(([0-9]{1,3})(,|:)" +
            "?( )?)?([0-9]{1,6})(-[0-9]{1,6})?[;]?|\\b(((([A-Z]{1}[a-z.,]+([ -])?(and )?([A" +
            "-Z]{1}[a-z.,]+)?)( et al.)?([, ])))|(((Abstract of a presentation )|(ABSTRACT " +
            "of a presentation)|((https?|ftp|gopher|telnet|file|notes|ms-help):((//)|(\\\\" +
            "\\\\))+[\\w\\d:#@%/;$()~_?\\+-=\\\\\\.&]*)|((([A-Z]{1}[a-z.,]+([ -])?(and )?(" +
            "[A-Z]{1}[a-z.,]+)?)( et al.)([,]))?[ ]?(((Abstract of a presentation )|(ABSTRA" +
            "CT of a presentation)))))))(?:\\W+\\w+){1,99}?\\W+(cited by other)\\b|\\b((([A" +
            "-Z]{1}[a-z.,]+([ -])?(and )?([A-Z]{1}[a-z.,]+)?)( et al.)?([,]))[ ]?)(?:\\W+\\" +
            "w+){1,99}?\\W+(cited by other)\\b|\\b(((([A-Z]{1}[a-z.,]+([ -])?(and )?([A-Z]" +
            "{1}[a-z.,]+)?)( et al.)?([, ])))|(((Abstract of a presentation)|(ABSTRACT of a" +
            " presentation)|((https?|ftp|gopher|telnet|file|notes|ms-help):((//)|(\\\\\\\\" +
            "))+[\\w\\d:#@%/;$()~_?\\+-=\\\\\\.&]*)|((([A-Z]{1}[a-z.,]+([ -])?(and )?([A-Z]" +
            "{1}[a-z.,]+)?)( et al.)([,]))?[ ]?(((Abstract of a presentation )|(ABSTRACT of" +
            " a presentation)))))))(?:\\W+\\w+){1,15}?\\W+((pages total))\\b|(\\(((((([A-Z]{" +
            "1}[a-z.,]+([ -])?)+(and )?([A-Z]{1}[a-z.,]+)?)( et al.)?([,]))+?)((?:\\W+\\w+)" +
            "{1,99}?\\W*)([0-9]{1,6}([ ,])+(([0-9 \\(\\)-;]{1,20})|([\\W*\\w* \\(\\)-;]{1,20}" +
            "))))\\))|((((([A-Z]{1}[a-z.,]+([ -])?)+(and )?([A-Z]{1}[a-z.,]+)?)( et al.)+(" +
            "[,]))+?)((?:\\W+\\w+){1,10}))|((((([A-Z]{1}[a-z.,]+([ -])?)+(and )?([A-Z]{1}[" +
            "a-z.,]+)?)( et al.)+([,]))+?)((?:\\W+\\w+){1,10}))|(( )+(\\()([^\\)]+)([a-zA-Z" +
            " .,]+)([0-9 .,])([\\)]))([^\\)])")]
        public string RegexMatches_pattern10_11_12_13 {
            get {
                return ((string)(this["RegexMatches_pattern10_11_12_13"]));
            }
        }
    }
}
