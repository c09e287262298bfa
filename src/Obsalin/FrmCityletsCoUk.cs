/*
 * Runs a per-account lead collection form: the constructor loads the account's saved session from
 * a JSON file beside the executable, or creates an empty one, and `Start` installs browser URL
 * filters, then resumes a run if the session's `LastProcess` holds the marker that
 * `BtnProses_Click` sets. A run walks `Session.Targets` in `GetDetail`, loads each target URL's
 * JSON through `Browser`, and turns it into a `Lead` row in `Result`. Target ids go into
 * `Session.ListIds` so later runs skip them. Between fetches it waits a random number of seconds
 * on `TimerWaiting` while pumping Windows messages, which lets a second button click stop the
 * loop. `FinishProcess` restores the controls and rewrites the session file, so counters, results,
 * processed ids and the marker survive a restart.
 */
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using Sunny.UI;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmCityletsCoUk : FrmWithCallBack
    {
        /// <summary>
        /// Path of the session file: the account code and id joined by an underscore in the
        /// application base directory, e.g. code "AB" and id 7 give "AB_7.json". It is fixed for
        /// the form's life, read in the constructor and overwritten by SaveSession.
        /// </summary>
        private readonly string SessionFile;
        /// <summary>
        /// Holds the settings, targets, processed ids, counters, results, logs and run flags that
        /// every method here reads or changes.
        /// </summary>
        private AppSession Session;

        public FrmCityletsCoUk(Account account, dynamic frmMenu)
        {
            InitializeComponent();
            SessionFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, account.Code + "_" + account.Id + ".json");
            // An existing file is deserialized as it stands; otherwise a new session starts with
            // default AppSettings. Nothing here catches a failed read or parse, so either would
            // surface from the constructor.
            Session = File.Exists(SessionFile)
                ? JsonConvert.DeserializeObject<AppSession>(File.ReadAllText(SessionFile))
                : new AppSession(account.Code, account.Name, new AppSettings());
            // Result starts from the results stored in the session; SaveSession later writes
            // Result.Datas back into the session before saving.
            Result.Datas = Session.Results;
        }

        /// <summary>
        /// The filters are installed before AfterLoadSession, so they are already in place when a
        /// resumed run makes its first Browser.LoadText call in GetDetail.
        /// </summary>
        public void Start()
        {
            LoadFilter();
            AfterLoadSession();
        }

        public void ResetCount()
        {
            Session.JmlInsert = 0;
            Session.JmlUpdate = 0;
            Session.JmlIgnored = 0;
        }

        /// <summary>
        /// Copies the current result rows and the session's own logs into the session, then
        /// replaces the whole file with indented JSON; the isFinal argument has no effect on what
        /// is written.
        /// </summary>
        private void SaveSession(bool isFinal)
        {
            Session.SetData(Result.Datas, Session.Logs);
            File.WriteAllText(SessionFile, JsonConvert.SerializeObject(Session, Formatting.Indented));
        }

        /// <summary>
        /// Acts as a Start/Stop toggle. During a run it only clears IsProcessing; GetDetail sees
        /// this before its next unprocessed target, breaks, and calls FinishProcess. The click can
        /// arrive mid-run because GetDetail pumps messages while waiting.
        /// </summary>
        private void BtnProses_Click(object sender, EventArgs e)
        {
            if (Session.IsProcessing)
            {
                Session.IsProcessing = false;
                return;
            }
            Session.LastProcess = Module1.SERT("wtf", 1974694753);
            AfterLoadSession();
        }

        /// <summary>
        /// Processes every target in order, skipping ids already in ListIds, and counts each one as
        /// inserted or ignored. The loop runs on the UI thread and returns only when it finishes,
        /// is stopped, or the form is disposed.
        /// </summary>
        private void GetDetail()
        {
            Progres.Value = 0;
            // The maximum counts all targets, including ones already done, because IncProgres runs
            // for skipped targets too; this is what makes the completion check after the loop
            // work.
            Progres.Maximum = Session.Targets.Count;
            var random = new Random();
            bool isFirst = true;
            foreach (LeadTarget target in Session.Targets)
            {
                if (!Session.ListIds.Contains(target.Id))
                {
                    // The first unprocessed target in a run is fetched at once. Later ones wait a
                    // random whole number of seconds from IntervalDetailMin through
                    // IntervalDetailMax; the +1 makes the maximum reachable, e.g. 3 and 5 give
                    // Next(3, 6), so 3, 4 or 5. Random.Next throws if the minimum exceeds the
                    // maximum.
                    int seconds = isFirst ? 0 : random.Next(Session.Cfg.IntervalDetailMin, Session.Cfg.IntervalDetailMax + 1);
                    if (seconds > 0)
                    {
                        Waiting.Visible = true;
                        TimerWaiting.Interval = seconds * 1000;
                        TimerWaiting.Start();
                        // Busy-waits while handling UI messages until TimerWaiting_Tick stops the
                        // timer, which keeps the form responsive and lets a Stop click or a close
                        // get through.
                        while (!IsDisposed && TimerWaiting.Enabled)
                            Application.DoEvents();
                    }
                    // A form closed during the wait leaves at once, without FinishProcess, so the
                    // session is not saved on this path.
                    if (IsDisposed)
                        return;
                    // Checked after the wait, so a Stop pressed while waiting ends the run before
                    // the next fetch. The stopped target is not marked processed and will be
                    // fetched on the next run.
                    if (!Session.IsProcessing)
                        break;
                    isFirst = false;

                    // The fetched text must deserialize to a CityletsUser whose data is present,
                    // since its fields are read below without a null check.
                    CityletsUserData data = JsonConvert.DeserializeObject<CityletsUser>(Browser.LoadText(target.Url)).data;
                    // With the phone-only option on, a record without a phone adds no row and only
                    // raises JmlIgnored, but its id is still recorded below.
                    if (Session.Cfg.IsSaveOnlyHasPhone && !data.has_phone)
                        Session.JmlIgnored += 1;
                    else
                    {
                        // A missing showroom address becomes an empty object, so all parts are
                        // null and Address ends up as an empty string.
                        CityletsShowroomAddress address = data.showroom_address ?? new CityletsShowroomAddress();
                        string[] parts = { address.addressLine1, address.addressLine2, address.locality, address.city, address.state, address.Pincode };
                        // Null and empty parts are dropped before joining, e.g. line1 "1 High St",
                        // line2 null, locality "", city "Leeds" give "1 High St, Leeds".
                        Result.AddData(new Lead { Name = data.name, Phone = data.phone, Address = string.Join(", ", parts.Where(part => !string.IsNullOrEmpty(part))) });
                        Session.JmlInsert += 1;
                    }
                    // Recorded for inserted and ignored targets alike, so a later run skips both
                    // without waiting or fetching.
                    Session.ListIds.Add(target.Id);
                }
                IncProgres();
            }
            // The progress bar is full only when the loop reached the end, and then the run marker
            // is cleared. After a Stop the stopped target was never counted, so the marker stays
            // and is saved, and the next Start resumes the run. An empty target list gives 0 == 0
            // and clears it.
            if (Progres.Value == Progres.Maximum)
                Session.LastProcess = "";
            FinishProcess();
        }

        /// <summary>
        /// Does nothing beyond hiding BtnContinue unless the session carries the run marker. With
        /// the marker it locks the option controls, switches the button to Stop and runs GetDetail
        /// to the end before returning.
        /// </summary>
        private void AfterLoadSession()
        {
            BtnContinue.Visible = false;

            if (Session.LastProcess == Module1.SERT("wtf", 1974694753))
            {
                Category.Enabled = false;
                LimitResults.Enabled = false;
                SaveToList.Enabled = false;
                BtnOtherOptions.Enabled = false;
                BtnActions.Enabled = false;

                Progres.Visible = true;
                BtnExportToExcel.Visible = false;

                // IsProcessing must be true before GetDetail starts, because the loop stops at the
                // first unprocessed target once it turns false.
                Session.IsProcessing = true;
                Session.IsStopScroll = true;
                BtnProses.Text = BaseConfig<CT>.Current.Stop;
                BtnProses.Enabled = true;

                // These two timers are enabled only for the run's length; FinishProcess disables
                // them again.
                timerSaveSetting.Enabled = true;
                timerSaveToDb.Enabled = true;

                GetDetail();
            }
        }

        /// <summary>
        /// Fires once per wait. Stopping the timer turns Enabled false, which ends the waiting loop
        /// in GetDetail.
        /// </summary>
        private void TimerWaiting_Tick()
        {
            TimerWaiting.Stop();
            Waiting.Visible = false;
        }

        private void LoadFilter()
        {
            if (!string.IsNullOrEmpty(Session.Cfg.FilterUrls))
            {
                // The separator comes from Module1.SERT. With StringSplitOptions.None, empty
                // entries are kept, so a trailing separator adds an empty string to the array
                // passed to the browser.
                string[] filterUrls = Session.Cfg.FilterUrls.Split(Module1.SERT("鿳", 1867751311), StringSplitOptions.None);
                // The same filter list is applied to every resource context of the WebView2
                // browser.
                Browser.InitFilterUrl(filterUrls, CoreWebView2WebResourceContext.All);
            }
        }

        /// <summary>
        /// Every run that is not cut short by disposal ends here. It clears both run flags,
        /// re-enables the controls, shows export only when there are rows, stamps the UTC finish
        /// time and saves the session.
        /// </summary>
        private void FinishProcess()
        {
            Session.IsStopScroll = true;
            Session.IsProcessing = false;
            Category.Enabled = true;
            LimitResults.Enabled = true;
            SaveToList.Enabled = true;
            BtnAddList.Enabled = true;
            BtnRefreshList.Enabled = true;
            BtnOtherOptions.Enabled = true;
            BtnActions.Enabled = true;
            BtnProses.Text = BaseConfig<CT>.Current.Start;
            BtnProses.Enabled = true;
            Progres.Visible = false;
            BtnExportToExcel.Visible = Result.Datas.Count > 0;
            timerSaveSetting.Enabled = false;
            timerSaveToDb.Enabled = false;
            Session.LastUpdate = DateTime.UtcNow;
            SaveSession(false);
        }

        /// <summary>
        /// Called once per target, whether it was fetched or skipped, so the bar's value ends equal
        /// to Progres.Maximum only after a complete pass.
        /// </summary>
        private void IncProgres()
        {
            Progres.Value += 1;
        }

        /// <summary>
        /// Each method from here to the end of the class is static, takes no arguments and returns
        /// the same fixed 32-character literal on every call.
        /// </summary>
        public static string a7b748850f3b84d2ee80b7d251309799() => "a88404a04e3d45aaa9308317344aa85d";
        public static string a4dfb360a16671471ddbad3b7d76ba3a() => "a4b338acb48cf65c1af7d8b3935da91e";
        public static string a7dccb3802f696a3ffa0574d1047a4a9() => "a5a848ca10cc8a60da818ac11523dc63";
        public static string a852aaadcb681b6abd6dd69b7a5a4af7() => "e16d92873793230473c32348dfd84590";
        public static string a75ee26098b46e2abcb854aa1f0ad8c5() => "a360b37ca130191f972e0eac080afa2d";
        public static string aba4c0a04af179bcbbbc9abcb8bacd4c() => "e6c760b3216a51c656c5861d72d5bf62";
        public static string af5ddcf3aec0a1739a88db70d12fbadf() => "adffd472783abeb64cebb872ad89cc23";
        public static string a977a355b5aaa4be55aa7b4f6a4cf85a() => "a6c0b3f8652dfe4664b275c4e316c1eb";
        public static string a9ef22712a5582f1f6abd33829f7ac41() => "f080ad4bb4fa61c353d3876f3616072e";
        public static string baace4203eac7c3f81f609e8549c199e() => "ca877e9e6cc89dfdd87b1797169c9a9e";
        public static string a2666505ce75444ee14be2ebc2f10a60() => "a0033c1aaf779acd6617f117b29d6922";
        public static string a4b18e6ca49e64e147679621ab010742() => "d42f72d0753cb41bcb2d67edd3f0a5fe";
        public static string aa6223b963bba9aea9ca22a6722bb92b() => "abd3b10a9bb1ae7613a31ed98a3af149";
        public static string adc2e5a1851b162c949b9aabd58ea968() => "ca4da36c48be1c0b87a7d575c73f6e42";
        public static string a7bad706029a6835e8c88de59f0b3764() => "d9215174d890de09724ab4a220378c35";
        public static string a700f097e741a7702f7e4ac61ed88c1a() => "e5919ba9cf2e803bdbc98334a7f64daa";
        public static string a7ad7adba2b0abe078dfe339ebcf495f() => "c419b06b4c6579b50ff05adb3b8424f1";
        public static string a516fd43adaa5e0b8a65a6a2c39845d2() => "a1af9c45cfa30eeff277ef3abcbe9910";
        public static string dd31dad2dd6210b45f731974cedcde4a() => "cb3f593eee6bf3a8ca2a807055521c5c";
        public static string f6122c971aeb03476bf01623b09ddfd4() => "a433aa3af35fe613ec8cf5a417323dea";
        public static string a059b44a6c10c1bc309ada0791aa3bfc() => "af59236a872d3d23fe86871831a2adc8";
        public static string b17eac01d7a9b1fd392e36bc24a4ac8d() => "aa9aa49aac3a265c0b62d06f3b3111e0";
        public static string f5ff4a1335009ddc7c443d27ab37ad22() => "a933c99c3cacb3ddbe935ed1a2806efa";
        public static string a331a069c1ee8a4c636abf673cf59157() => "aba2288cff580027a3b943ab4b9efaba";
        public static string a7127c9ace56e4c943fa4e9fc3cff340() => "d3cb757121f725fe825a1176031a1c14";
        public static string aaab57de868ca5143af8cdaa3eb03fc6() => "a79aa7eb27565d8f698c92634e43641d";
        public static string bafd7322c6e97d25b6299b5d6fe8920b() => "f8e19f449f17c9d37dcc93dd244ec3bb";
        public static string c1b291cb8522236e421731b509c9fcdd() => "a226f86eb6b4ec0c78e8b86aaa232c62";
        public static string a6250e7e55747e36e5fafc08f725ef7a() => "a4f3bd1741ab8daba545a1ae09bb8728";
        public static string a300aa886cad217bfada654e0dcff67a() => "aaa36c56acf21ff91983ab79399fa185";
        public static string aa6d2143154327a64d86a264aea225f3() => "a5b9a229bb18a3da51a1e0faa5ceb2aa";
        public static string aa0c483b15c8353025f7f33f18b83b28() => "a18f4a738816eaef78463929ef311f26";
        public static string ac1a17a9d1da92d27908d5bd1192de0f() => "a9cba1185463850dedba31f1a2f1dc5b";
        public static string a7bcdcd7bcbf990ca35227baaaa912da() => "b885c36653447aaf634f6b311be36ee7";
        public static string f32d2c8c67d9a5d6c12cb68f25867a14() => "a78dd5e8411c67a38ac02dde3250c029";
        public static string a03a85db2aa7fabb09672d4604d0728a() => "d97a5d5ab646edd8108e2ecdd02cf3a2";
        public static string aa44a120ae919c99ecfdade3ad23ea11() => "a88a2a139a61379a2c9832d2f5a3a94a";
        public static string abed65aaaa5c3ac25a0a86d0cbeefd88() => "add7afe69d78d1880bd1b8c3abe8f470";
        public static string a6cd07000362b73cbfc6973dcd3aa27a() => "e4a59df8b97206109eb4b7f2fe528a4d";
        public static string e7ac89f65e59b0a6b92a4cec823cb4ea() => "ad9753e2cbdc71fe3a0a8c97ad1aef36";
        public static string aaae2518da9ddc8caac18a993cb450b8() => "c3f9558d681bac963339b7c69894c4f7";
        public static string abcc25c96aa5a71f7a76309077753e67() => "dbd69ee9ae289a85ea34dbef8435d7c1";
        public static string af1ba5ae4931af8770ec71d48b5949c2() => "ae1c70f2fb648f2fda1cfaa1ca4ac726";
        public static string a68cf1ba2408a9e2b17bdcae98e2508f() => "fc6438098989133301fd4d8ba95ea2fd";
        public static string jed5jd8bc5e42cffdccb83e933bc6a60() => "j9d6887208b24d7e31a8b4d6ca6jje3d";
        public static string j2970d0c0d8206f4j1ee32d03c034622() => "d2eed939e537009fc2882771213922f2";
        public static string j7j90jfc6e00cd8jc8d34c3dcbf0fab4() => "j8f23jab8c6d50427f3bb723d6e692c9";
        public static string je655cb7dc58f8jd9646fj0ccj328b9b() => "dc8824cdc9404a70e7fc89dfdc7d4c9b";
        public static string j799ce939d57ba615ae54ecd53jff8jj() => "j80ej55fd33d5fd5524a5ejecj66af28";
        public static string d7125e448d2c8eb3bc7c7d890e4453a1() => "e5d40d2af3abee1ae5f4aba40d540b93";
        public static string ae3fc1d5ca7a91727e3d7f2bc0a3d562() => "bafd278215f2b78c84712eaa4bb60c7e";
        public static string j87d4ccfb9bcec6a8j1j67cf821c2881() => "j71c55j1e434j44fbc8423d94238f125";
        public static string e92e6c961478a9edfe752e6d2545666f() => "j1f625779c283070j231jj7fbf3b913f";
        public static string bdadf942ba5e1707d6140976d0610097() => "e751cb9ab4af4e4986e58d9822341fb8";
        public static string d3bdd3cac7fb6fb99f0e67bc133e1b29() => "ea77d143b18502fb313da1df43a4b0b4";
        public static string j333add48j2a6c7j20j8cbf717d06f23() => "j329ea7acj8b0cdbdbf01j638120c9cd";
        public static string be2fb7ceaf8c4c0881ccc8644f025ef1() => "jef22e59a7ea4d1ab94490e926961f26";
        public static string j4af23a426edf869f79a178c4f487338() => "je2db135d7ec45c1ae7fb7a4a60705f2";
        public static string j7ac68fa8563d32ebb9f6jcjd78c673a() => "a56a0aa7c906adc4160dfa74297a8564";
        public static string jb32cc27da8a3c87fa4jfa3a112ae3j3() => "j4jef5b415d71ecda90dbbbjbaj9fb45";
        public static string d29608f99b9d58a3894b5a7f5707669f() => "jfd36777748605de9acj3acf0d536636";
        public static string jb41f1c34ffd8e4j5a52j3a6fdeacjec() => "jcb99j2e8e8ddfj0b572505e9b428f41";
        public static string j1617jb22ec1ce9ej69f2e92a8e138be() => "c48d58f7294156b2b5a0ffa8b3985db0";
        public static string jed8525a02jd85de9ffj24j9d00dj839() => "j625c5a6881a2e75979c16d41j5e52eb";
        public static string d2730ba0fa3868c4ee1535bc7d7ee156() => "j9f5b5789d75f40dc2aa2c87j7ee1646";
        public static string a4eede6e0f86bb8a791f03bd22dc9a12() => "e22e5011036d4405acfdfeef8ad772a8";
        public static string ja84aa0b6jc6cjfd67c8b47b86adej29() => "jd83d66369499f347eff3e9cc79ee911";
        public static string e8268a22f300347ff10a6fbfdc5397b9() => "jebdfjdddddde3b774ebf9873640e30f";
        public static string jaa0f27bja9j38f1f52j0820b74ad1b4() => "jfbd7442887ae91cd8041f3fa9ac3db6";
        public static string j028c7299fdccbf27f6j9da64ab883c9() => "j7ce2faja2f66e7ba98c69dd23537cac";
        public static string b526363d480a06e68781081df542a19f() => "cb868333fd350b3a0c3c6391ad40dff1";
        public static string j3327ec3f244j3aba451jc3c1ef1a5a5() => "df1d919f5959e7468d4bbefb20a1a2f8";
        public static string d5b32350f04d24122b344213c6e178b0() => "j4jbc96afa6818066e00j71b84839bfc";
        public static string j8d8941e796136jc4899j3239d1cefja() => "jac65e4823d59a967be23dae32299ee8";
        public static string caef775ed97a214f411611c18a3276a1() => "j1d8jbb3bf747e503584e02jd7jc2d59";
        public static string j42ccj40006df7680eb0b5b846084bjc() => "b3d7a08fb81f58b13580368e2022557b";
        public static string je613969a7djce70e9c130f30b2jbbe4() => "ja6106093251bj6dcd8a75j8279371e7";
        public static string j473bd6e1f1de89e31e0cf771e1a60c9() => "j3b19f9a7dd3ece2c8b58457d7dd82ae";
        public static string j835aeje75849bab1105a1c9a5j39ejd() => "jef9f63bajcc0e39a9f9jfa6cd8eeeja";
        public static string j8e61baj9d73da37397d19jbd78c51cf() => "jcf1a1d055bcf4a5f03dd6225563a6de";
        public static string j270b10ed4bd3edj12d3fe6f156c005c() => "ea0916dafeb3a4cdbda01b621fa3697e";
        public static string fe8cc9b172792348f3c8aff8ee041c4f() => "j595fdef875acd42abd755a3c194ad43";
        public static string jj78a0a0e440aecc3cccafej97f9733e() => "f4d076e32fdf32609cab84253dd3fe8e";
        public static string jbc3fejc31f971444a28611e32b4j09b() => "bf6607d73b818f3df18404f286246281";
        public static string j94183bf628053ff59b9df2c49053b0d() => "jbfe892e7j7fj3a5966c8jebejc77ed8";
        public static string j2df51d8b191124262c3718743274e5a() => "j52jdd3c49j31j36f47d3c51c5fdb4ee";
        public static string jj629aae6a9c8ae61ef8fcf1f225a6d2() => "f50058cb0d5b91d4011e1fba8385e050";
        public static string a28757b60791fe2be9864097f49562ee() => "jdd6742f026750de6541feba3bf2221b";
        public static string be4c42352d7e2c55808063e261bd3c6b() => "b335ab6626f82f99c10b3127950a18ed";
        public static string b72e7b7292a648dcd69bb474768f2dc3() => "j6ea67j04202f8f0edfa1309j2fd7a09";
        public static string j5812aaf484344c55ee09b3f9e770a15() => "j45ccbccb694e32c5399djjacb672eac";
        public static string j30aece2je79bjc7028a8j0742859c9c() => "j6j0d66b313bb3064a001bd69je9ed32";
        public static string efaec40da5bdf6195dbf7e439089fbea() => "j7486522de27ecf2a5681235c0e7jej0";
        public static string jc8e11eed44fb1f2f62c72j3262b476e() => "j3e532ebbe6jf67ja99d930627c95335";
        public static string da5e5e48bdafb36ecfc4ad76eb64b7fb() => "ac77856da8861ad751337678559c320e";
        public static string jaa8ja1e792b66db59611b36d2a7jd89() => "f25a31589c76a9a20ccfa45f025c8b94";
    }
}
