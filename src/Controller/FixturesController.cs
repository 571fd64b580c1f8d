/*
 * Seeds the database with three fixed test accounts and three sample UML projects, and reports on
 * a menu whether each account is in place. The controller registers itself in a static property
 * when constructed, `init` attaches the generate handler to the menu's button, and `place` checks
 * each account's stored state and passes status codes to `display`. The click handler attaches,
 * flags or creates each account on the shared `MainContext`, then runs the three project builders
 * in order. Each builder adds its objects to the context and calls `SaveChanges` once.
 */
using System;
using System.Windows.Forms;
using UMLight_Admin.Database;
using UMLight_Admin.GraphicInterface.Button;
using UMLight_Admin.GraphicInterface.Menu;
using UMLight_Admin.Kernel;
using UMLight_Admin.Kernel.ProjectClasses;
using UMLight_Admin.Kernel.UML;
using UML = UMLight_Admin.Kernel.UML;

namespace UMLight_Admin.Controller
{
    /// <summary>
    /// Menu controller for the fixtures screen; `Menu` and `place` come from `AbstractController`,
    /// and every UI update here works by matching control names.
    /// </summary>
    class FixturesController : AbstractController
    {
        /// <summary>
        /// Holds the most recently constructed instance; each new constructor call overwrites it.
        /// </summary>
        private static FixturesController _controller;
        internal static FixturesController Controller { get => _controller; private set => _controller = value; }

        /// <summary>
        /// Passes the menu and its button to the base class, then publishes this instance through
        /// the static `Controller` property.
        /// </summary>
        public FixturesController(AbstractMenu menu, MenuButton button)
            : base(menu, button) { Controller = this; }

        /// <summary>
        /// Must run once per instance; calling it again adds the same handler again, so one click
        /// would generate twice.
        /// </summary>
        public void init()
        {
            // Only direct children of the menu are searched, so a button placed inside a nested
            // container would not be found.
            foreach(Control control in Menu.Controls)
            {
                if(control.Name == "btnFixturesGenerate")
                {
                    control.Click += _eventGenerate;
                    // Stops at the first control with the matching name, so at most one handler is
                    // attached per call.
                    return;
                }
            }
        }

        /// <summary>
        /// Each code follows the scheme built by `place` and `_eventGenerate`: 0 means the account
        /// was not found, 1 means it matches the fixture (or was just created), and any other value
        /// means an account with that email exists with different data.
        /// </summary>
        public void display(int adminCode, int totoCode, int tataCode)
        {
            foreach(Control control in Menu.Controls)
            {
                switch (control.Name)
                {
                    // Only the three message labels and the twelve email/password labels below are
                    // touched; any other control is left as it is.
                    case "prgphFixturesAdminMsg":
                        // Any value other than 0 or 1 falls to the red branch, so a code of 2
                        // shows the "already exists" text. For example, adminCode 1 gives green
                        // "Généré".
                        if (adminCode == 0) { control.Text = "Non généré"; control.ForeColor = System.Drawing.ColorTranslator.FromHtml("#4f2d2d"); }
                        else if (adminCode == 1) { control.Text = "Généré"; control.ForeColor = System.Drawing.ColorTranslator.FromHtml("#00ff00"); }
                        else { control.Text = "Une instance existe déjà"; control.ForeColor = System.Drawing.ColorTranslator.FromHtml("#ff0000"); }
                        break;

                    case "prgphFixturesTotoMsg":
                        if (totoCode == 0) { control.Text = "Non généré"; control.ForeColor = System.Drawing.ColorTranslator.FromHtml("#4f2d2d"); }
                        else if (totoCode == 1) { control.Text = "Généré"; control.ForeColor = System.Drawing.ColorTranslator.FromHtml("#00ff00"); }
                        else { control.Text = "Une instance existe déjà"; control.ForeColor = System.Drawing.ColorTranslator.FromHtml("#ff0000"); }
                        break;

                    case "prgphFixturesTataMsg":
                        if (tataCode == 0) { control.Text = "Non généré"; control.ForeColor = System.Drawing.ColorTranslator.FromHtml("#4f2d2d"); }
                        else if (tataCode == 1) { control.Text = "Généré"; control.ForeColor = System.Drawing.ColorTranslator.FromHtml("#00ff00"); }
                        else { control.Text = "Une instance existe déjà"; control.ForeColor = System.Drawing.ColorTranslator.FromHtml("#ff0000"); }
                        break;

                    // The email and password labels show only when the account matches the fixture
                    // exactly (code 1) and are hidden for 0 and 2.
                    case "prgphFixturesAdminEmailTitle":
                    case "prgphFixturesAdminEmailMsg":
                    case "prgphFixturesAdminPwdTitle":
                    case "prgphFixturesAdminPwdMsg":
                        control.Visible = adminCode == 1;
                        break;

                    case "prgphFixturesTotoEmailTitle":
                    case "prgphFixturesTotoEmailMsg":
                    case "prgphFixturesTotoPwdTitle":
                    case "prgphFixturesTotoPwdMsg":
                        control.Visible = totoCode == 1;
                        break;

                    case "prgphFixturesTataEmailTitle":
                    case "prgphFixturesTataEmailMsg":
                    case "prgphFixturesTataPwdTitle":
                    case "prgphFixturesTataPwdMsg":
                        control.Visible = tataCode == 1;
                        break;
                }
            }
        }

        /// <summary>
        /// Recomputes the three codes from the database each time the menu is placed, so the labels
        /// reflect stored accounts, not the last click.
        /// </summary>
        public override void place()
        {
            // The base placement runs first, so label updates apply to a menu the base class has
            // already laid out.
            base.place();

            int admin = 0;
            int toto = 0;
            int tata = 0;

            // Any exception in this block, including one from the lookup or a null result
            // dereferenced on the next line, sets the code to 0 ("not generated").
            try
            {
                User tempo = User.getByEmail("admin@fixtures.example");
                // The fixture password is hashed with `User.hash` and compared with the stored
                // hash, and the rank must also be the exact string "admin". A stored account with
                // the right email but another password or rank gets code 2.
                if (tempo.Password == User.hash("Admin_P@ss0rd") && tempo.Rank == "admin") admin = 1; else admin = 2;
            }
            catch(Exception) { admin = 0; }

            try
            {
                // Same test as for the admin account, but the expected rank is "member".
                User tempo = User.getByEmail("toto@fixtures.example");
                if (tempo.Password == User.hash("Toto_P@ss0rd") && tempo.Rank == "member") toto = 1; else toto = 2;
            }
            catch (Exception) { toto = 0; }

            try
            {
                // Same test again for the third account, also expecting rank "member".
                User tempo = User.getByEmail("tata@fixtures.example");
                if (tempo.Password == User.hash("Tata_P@ss0rd") && tempo.Rank == "member") tata = 1; else tata = 2;
            }
            catch (Exception) { tata = 0; }

            // Passes the codes in admin, toto, tata order, which matches the parameter order of
            // `display`.
            display(admin, toto, tata);
        }

        /// <summary>
        /// Builds the "Concessionnaire" project with four classes linked by three relationships. Of
        /// the three users passed in, only `toto` receives a rank.
        /// </summary>
        private void _buildConcessionnaire(User admin, User toto, User tata)
        {
            // The builders read the shared context again instead of taking it as a parameter. When
            // it is the same instance the click handler used, users added there are saved by this
            // method's `SaveChanges`.
            MainContext dc = MainContext.Context;

            Project concess = new Project("Concessionnaire", "Outil de gestion de concessionnaires");
            // Grants `toto` the project rank "admin". The rank object is only added to the context
            // near the end, after the project and sides.
            UserProjectRank r3 = new UserProjectRank(toto, concess, "admin");

            // Arguments are the name, the owning project, two fixed numeric values and a boolean
            // flag, all passed unchanged to `UML.Class`.
            UML.Class vehicule = new UML.Class("Vehicule", concess, 210, 170, false);
            // Each attribute is created against its class, given a name and a scope label, and
            // added to the context on the same line.
            UML.Attribute vehicule_id = new UML.Attribute(vehicule); vehicule_id.Name = "id"; vehicule_id.Scope = "Privé"; dc.Add(vehicule_id);
            UML.Attribute vehicule_immatriculation = new UML.Attribute(vehicule); vehicule_immatriculation.Name = "immatriculation"; vehicule_immatriculation.Scope = "Privé"; dc.Add(vehicule_immatriculation);
            UML.Attribute vehicule_numSerie = new UML.Attribute(vehicule); vehicule_numSerie.Name = "numSerie"; vehicule_numSerie.Scope = "Privé"; dc.Add(vehicule_numSerie);
            UML.Attribute vehicule_numeChassis = new UML.Attribute(vehicule); vehicule_numeChassis.Name = "numeChassis"; vehicule_numeChassis.Scope = "Privé"; dc.Add(vehicule_numeChassis);
            UML.Attribute vehicule_anneeMiseEnService = new UML.Attribute(vehicule); vehicule_anneeMiseEnService.Name = "anneeMiseEnService"; vehicule_anneeMiseEnService.Scope = "Privé"; dc.Add(vehicule_anneeMiseEnService);

            UML.Class model = new UML.Class("Modele", concess, 630, 170, false);
            UML.Attribute model_id = new UML.Attribute(model); model_id.Name = "id"; model_id.Scope = "Privé"; dc.Add(model_id);
            UML.Attribute model_libelle = new UML.Attribute(model); model_libelle.Name = "libelle"; model_libelle.Scope = "Privé"; dc.Add(model_libelle);
            // The two commercialisation-year attributes use scope "Protégé", while every other
            // attribute in these fixtures uses "Privé".
            UML.Attribute model_anneeDebutCommercialisation = new UML.Attribute(model); model_anneeDebutCommercialisation.Name = "anneeDebutCommercialisation"; model_anneeDebutCommercialisation.Scope = "Protégé"; dc.Add(model_anneeDebutCommercialisation);
            UML.Attribute model_anneeFinCommercialistion = new UML.Attribute(model); model_anneeFinCommercialistion.Name = "anneeFinCommercialistion"; model_anneeFinCommercialistion.Scope = "Protégé"; dc.Add(model_anneeFinCommercialistion);

            UML.Class edition = new UML.Class("Edition", concess, 415, 170, false);
            UML.Attribute edition_id = new UML.Attribute(edition); edition_id.Name = "id"; edition_id.Scope = "Privé"; dc.Add(edition_id);
            UML.Attribute edition_libelle = new UML.Attribute(edition); edition_libelle.Name = "libelle"; edition_libelle.Scope = "Privé"; dc.Add(edition_libelle);
            UML.Attribute edition_nbExemplaire = new UML.Attribute(edition); edition_nbExemplaire.Name = "nbExemplaire"; edition_nbExemplaire.Scope = "Privé"; dc.Add(edition_nbExemplaire);

            UML.Class moteur = new UML.Class("Moteur", concess, 415, 380, false);
            UML.Attribute moteur_id = new UML.Attribute(moteur); moteur_id.Name = "id"; moteur_id.Scope = "Privé"; dc.Add(moteur_id);
            UML.Attribute moteur_puissance = new UML.Attribute(moteur); moteur_puissance.Name = "puissance"; moteur_puissance.Scope = "Privé"; dc.Add(moteur_puissance);
            UML.Attribute moteur_couple = new UML.Attribute(moteur); moteur_couple.Name = "couple"; moteur_couple.Scope = "Privé"; dc.Add(moteur_couple);
            UML.Attribute moteur_cylindre = new UML.Attribute(moteur); moteur_cylindre.Name = "cylindre"; moteur_cylindre.Scope = "Privé"; dc.Add(moteur_cylindre);


            // Each relationship has exactly two `Side` objects, one per linked class, and each
            // side carries a UML multiplicity string.
            UML.Relationship vehicule_edition = new UML.Relationship();
            vehicule_edition.Name = "Relation";
            // Here a Vehicule is tied to exactly one Edition ("1..1"), and an Edition can have any
            // number of Vehicules ("0..*").
            UML.Side vehicule_edition_s1 = new UML.Side(vehicule, vehicule_edition, "0..*");
            UML.Side vehicule_edition_s2 = new UML.Side(edition, vehicule_edition, "1..1");
            dc.Add(vehicule_edition);

            UML.Relationship model_edition = new UML.Relationship();
            model_edition.Name = "Relation";
            UML.Side model_edition_s1 = new UML.Side(model, model_edition, "1..1");
            // Edition is the hub of this model: Vehicule, Modele and Moteur each connect only to
            // it.
            UML.Side model_edition_s2 = new UML.Side(edition, model_edition, "0..*");
            dc.Add(model_edition);

            UML.Relationship edition_moteur = new UML.Relationship();
            edition_moteur.Name = "Relation";
            UML.Side edition_moteur_s1 = new UML.Side(edition, edition_moteur, "0..*");
            UML.Side edition_moteur_s2 = new UML.Side(moteur, edition_moteur, "1..1");
            dc.Add(edition_moteur);

            // The project is added after its classes and relationships but before the sides and
            // rank, so it is in the context before `SaveChanges` runs.
            dc.Add(concess);

            // The sides are added only once their relationship, classes and project have been
            // added, and all six are added before the save.
            dc.Add(vehicule_edition_s1);
            dc.Add(vehicule_edition_s2);
            dc.Add(model_edition_s1);
            dc.Add(model_edition_s2);
            dc.Add(edition_moteur_s1);
            dc.Add(edition_moteur_s2);

            dc.Add(r3);

            // One save commits everything pending on the context for this project. If it throws,
            // the handler's catch stops the remaining builders.
            dc.SaveChanges();
        }
        /// <summary>
        /// Builds the "Hôpital" project: Patient and Docteur, each tied to Intervention, with two
        /// ranks for the non-admin users.
        /// </summary>
        private void _buildHopital(User admin, User toto, User tata)
        {
            //Database connection
            MainContext dc = MainContext.Context;

            //Project creation
            Project hopital = new Project("Hôpital", "Outil de gestion d'hôpital");

            //Rights assignment
            UserProjectRank r4 = new UserProjectRank(toto, hopital, "admin");
            // `toto` administers this project and `tata` is a member; the admin account gets no
            // rank here.
            UserProjectRank r5 = new UserProjectRank(tata, hopital, "member");

            //Tables
            UML.Class patient = new UML.Class("Patient", hopital, 210, 170, false);
            // Patient and Docteur are passed to `Add` directly; Intervention is not, and is only
            // referenced by its attributes and sides.
            dc.Add(patient);
            UML.Attribute patient_id = new UML.Attribute(patient); patient_id.Name = "id"; patient_id.Scope = "Privé"; dc.Add(patient_id);
            UML.Attribute patient_prenom = new UML.Attribute(patient); patient_prenom.Name = "prenom"; patient_prenom.Scope = "Privé"; dc.Add(patient_prenom);
            UML.Attribute patient_nom = new UML.Attribute(patient); patient_nom.Name = "nom"; patient_nom.Scope = "Privé"; dc.Add(patient_nom);
            UML.Attribute patient_adresse = new UML.Attribute(patient); patient_adresse.Name = "adresse"; patient_adresse.Scope = "Privé"; dc.Add(patient_adresse);

            UML.Class intervention = new UML.Class("Intervention", hopital, 415, 170, false);
            UML.Attribute intervention_id = new UML.Attribute(intervention); intervention_id.Name = "id"; intervention_id.Scope = "Privé"; dc.Add(intervention_id);
            UML.Attribute intervention_date = new UML.Attribute(intervention); intervention_date.Name = "date"; intervention_date.Scope = "Privé"; dc.Add(intervention_date);
            UML.Attribute intervention_type = new UML.Attribute(intervention); intervention_type.Name = "type"; intervention_type.Scope = "Privé"; dc.Add(intervention_type);

            UML.Class docteur = new UML.Class("Docteur", hopital, 630, 170, false);
            dc.Add(docteur);
            UML.Attribute docteur_id = new UML.Attribute(docteur); docteur_id.Name = "id"; docteur_id.Scope = "Privé"; dc.Add(docteur_id);
            UML.Attribute docteur_prenom = new UML.Attribute(docteur); docteur_prenom.Name = "prenom"; docteur_prenom.Scope = "Privé"; dc.Add(docteur_prenom);
            UML.Attribute docteur_nom = new UML.Attribute(docteur); docteur_nom.Name = "nom"; docteur_nom.Scope = "Privé"; dc.Add(docteur_nom);
            UML.Attribute docteur_adresse = new UML.Attribute(docteur); docteur_adresse.Name = "adresse"; docteur_adresse.Scope = "Privé"; dc.Add(docteur_adresse);
            UML.Attribute docteur_specialite = new UML.Attribute(docteur); docteur_specialite.Name = "specialite"; docteur_specialite.Scope = "Privé"; dc.Add(docteur_specialite);

            // Intervention sits in the middle: one Patient has zero or more Interventions, and
            // each Intervention has exactly one Docteur.
            UML.Relationship patient_intervention = new UML.Relationship();
            patient_intervention.Name = "Relation";
            UML.Side patient_intervention_s1 = new UML.Side(patient, patient_intervention, "1..1");
            UML.Side patient_intervention_s2 = new UML.Side(intervention, patient_intervention, "0..*");
            dc.Add(patient_intervention);
            UML.Relationship intervention_docteur = new UML.Relationship();
            intervention_docteur.Name = "Relation";
            UML.Side intervention_docteur_s1 = new UML.Side(intervention, intervention_docteur, "0..*");
            UML.Side intervention_docteur_s2 = new UML.Side(docteur, intervention_docteur, "1..1");
            dc.Add(intervention_docteur);

            dc.Add(hopital);

            dc.Add(patient_intervention_s1);
            dc.Add(patient_intervention_s2);
            dc.Add(intervention_docteur_s1);
            dc.Add(intervention_docteur_s2);

            dc.Add(r4);
            dc.Add(r5);

            // Commits this project separately from the first one, so a failure here leaves
            // "Concessionnaire" already saved.
            dc.SaveChanges();
        }
        /// <summary>
        /// Builds the "Leasing" project with five classes and four relationships. It is the only
        /// builder that gives a rank to all three users.
        /// </summary>
        private void _buildLeasing(User admin, User toto, User tata)
        {
            //Database connection
            MainContext dc = MainContext.Context;

            //Project creation
            Project leasing = new Project("Leasing", "Outil de gestion d'expertisation de véhicule");

            //Rights assignment
            UserProjectRank r6 = new UserProjectRank(tata, leasing, "admin");
            // `tata` administers this project, while `toto` and the admin account are members.
            UserProjectRank r7 = new UserProjectRank(toto, leasing, "member");
            UserProjectRank r8 = new UserProjectRank(admin, leasing, "member");

            //Tables
            UML.Class expert = new UML.Class("Expert", leasing, 210, 170, false);
            // Unlike the first two builders, every class here is passed to `Add` right after it is
            // created.
            dc.Add(expert);
            UML.Attribute expert_id = new UML.Attribute(expert); expert_id.Name = "id"; expert_id.Scope = "Privé"; dc.Add(expert_id);
            UML.Attribute expert_prenom = new UML.Attribute(expert); expert_prenom.Name = "prenom"; expert_prenom.Scope = "Privé"; dc.Add(expert_prenom);
            UML.Attribute expert_nom = new UML.Attribute(expert); expert_nom.Name = "nom"; expert_nom.Scope = "Privé"; dc.Add(expert_nom);
            UML.Attribute expert_adresse = new UML.Attribute(expert); expert_adresse.Name = "adresse"; expert_adresse.Scope = "Privé"; dc.Add(expert_adresse);

            UML.Class expertise = new UML.Class("Expertise", leasing, 415, 170, false);
            dc.Add(expertise);
            UML.Attribute expertise_id = new UML.Attribute(expertise); expertise_id.Name = "id"; expertise_id.Scope = "Privé"; dc.Add(expertise_id);
            UML.Attribute expertise_date = new UML.Attribute(expertise); expertise_date.Name = "date"; expertise_date.Scope = "Privé"; dc.Add(expertise_date);

            UML.Class vehicule = new UML.Class("Vehicule", leasing, 630, 170, false);
            dc.Add(vehicule);
            UML.Attribute vehicule_id = new UML.Attribute(vehicule); vehicule_id.Name = "id"; vehicule_id.Scope = "Privé"; dc.Add(vehicule_id);
            UML.Attribute vehicule_immatriculation = new UML.Attribute(vehicule); vehicule_immatriculation.Name = "immatriculation"; vehicule_immatriculation.Scope = "Privé"; dc.Add(vehicule_immatriculation);
            UML.Attribute vehicule_numSerie = new UML.Attribute(vehicule); vehicule_numSerie.Name = "numSerie"; vehicule_numSerie.Scope = "Privé"; dc.Add(vehicule_numSerie);
            UML.Attribute vehicule_numeChassis = new UML.Attribute(vehicule); vehicule_numeChassis.Name = "numeChassis"; vehicule_numeChassis.Scope = "Privé"; dc.Add(vehicule_numeChassis);
            UML.Attribute vehicule_anneeMiseEnService = new UML.Attribute(vehicule); vehicule_anneeMiseEnService.Name = "anneeMiseEnService"; vehicule_anneeMiseEnService.Scope = "Privé"; dc.Add(vehicule_anneeMiseEnService);

            // Modele repeats the attribute set and scopes of the "Concessionnaire" Modele class,
            // but it is a separate object owned by this project.
            UML.Class model = new UML.Class("Modele", leasing, 910, 170, false);
            dc.Add(model);
            UML.Attribute model_id = new UML.Attribute(model); model_id.Name = "id"; model_id.Scope = "Privé"; dc.Add(model_id);
            UML.Attribute model_libelle = new UML.Attribute(model); model_libelle.Name = "libelle"; model_libelle.Scope = "Privé"; dc.Add(model_libelle);
            UML.Attribute model_anneeDebutCommercialisation = new UML.Attribute(model); model_anneeDebutCommercialisation.Name = "anneeDebutCommercialisation"; model_anneeDebutCommercialisation.Scope = "Protégé"; dc.Add(model_anneeDebutCommercialisation);
            UML.Attribute model_anneeFinCommercialistion = new UML.Attribute(model); model_anneeFinCommercialistion.Name = "anneeFinCommercialistion"; model_anneeFinCommercialistion.Scope = "Protégé"; dc.Add(model_anneeFinCommercialistion);

            UML.Class garage = new UML.Class("Garage", leasing, 630, 380, false);
            dc.Add(garage);
            UML.Attribute garage_id = new UML.Attribute(garage); garage_id.Name = "id"; garage_id.Scope = "Privé"; dc.Add(garage_id);
            UML.Attribute garage_nom = new UML.Attribute(garage); garage_nom.Name = "nom"; garage_nom.Scope = "Privé"; dc.Add(garage_nom);
            UML.Attribute garage_adresse = new UML.Attribute(garage); garage_adresse.Name = "adresse"; garage_adresse.Scope = "Privé"; dc.Add(garage_adresse);



            // Expertise links to exactly one Expert and one Vehicule, and Vehicule links to
            // exactly one Modele and one Garage; each "many" end is "0..*".
            UML.Relationship expertise_expert = new UML.Relationship();
            expertise_expert.Name = "Relation";
            UML.Side expertise_expert_s1 = new UML.Side(expertise, expertise_expert, "0..*");
            UML.Side expertise_expert_s2 = new UML.Side(expert, expertise_expert, "1..1");
            dc.Add(expertise_expert);

            UML.Relationship expertise_vehicule = new UML.Relationship();
            expertise_vehicule.Name = "Relation";
            UML.Side expertise_vehicule_s1 = new UML.Side(expertise, expertise_vehicule, "0..*");
            UML.Side expertise_vehicule_s2 = new UML.Side(vehicule, expertise_vehicule, "1..1");
            dc.Add(expertise_vehicule);

            UML.Relationship vehicule_model = new UML.Relationship();
            vehicule_model.Name = "Relation";
            UML.Side vehicule_model_s1 = new UML.Side(vehicule, vehicule_model, "0..*");
            UML.Side vehicule_model_s2 = new UML.Side(model, vehicule_model, "1..1");
            dc.Add(vehicule_model);

            UML.Relationship vehicule_garage = new UML.Relationship();
            vehicule_garage.Name = "Relation";
            UML.Side vehicule_garage_s1 = new UML.Side(vehicule, vehicule_garage, "0..*");
            UML.Side vehicule_garage_s2 = new UML.Side(garage, vehicule_garage, "1..1");
            dc.Add(vehicule_garage);

            // As in the other builders, the project goes in after the relationships and before the
            // eight sides and three ranks.
            dc.Add(leasing);

            dc.Add(expertise_expert_s1);
            dc.Add(expertise_expert_s2);
            dc.Add(expertise_vehicule_s1);
            dc.Add(expertise_vehicule_s2);
            dc.Add(vehicule_model_s1);
            dc.Add(vehicule_model_s2);
            dc.Add(vehicule_garage_s1);
            dc.Add(vehicule_garage_s2);

            dc.Add(r6);
            dc.Add(r7);
            dc.Add(r8);

            // This is the last save of a full run. If it fails, the first two projects stay
            // committed.
            dc.SaveChanges();
        }

        /// <summary>
        /// Ensures the three accounts exist, then runs the builders. The builders do not look for
        /// existing projects, so each successful click adds a new copy of all three.
        /// </summary>
        private void _eventGenerate(object sender, EventArgs e)
        {
            MainContext.refreshConnection(); //Empêche que le contexte reste ouvert entre deux tests de l'admin (se produit aléatoirement par la suite)
            // Taken after the refresh, so attaches and adds below go to the newly obtained
            // context.
            MainContext dc = MainContext.Context;

            //Users Creation
            int admin = 0;
            // Assigned on every path (looked-up or new), so the builders always receive a user
            // object, even when the code is 2.
            User admin_user;
            try
            {
                admin_user = User.getByEmail("admin@fixtures.example");
                // Same match rule as in `place`: the stored hash must equal the hash of the
                // fixture password and the rank must be "admin".
                if (admin_user.Password == User.hash("Admin_P@ss0rd") && admin_user.Rank == "admin")
                {
                    // A matching user read from the database is attached so the rank objects
                    // reference a tracked entity instead of one the context would insert again.
                    dc.Attach(admin_user); admin = 1;
                }
                else admin = 2;
            }
            catch (Exception)
            {
                // Any exception from the lookup or comparison creates the account. The numeric
                // argument is passed unchanged: 60 here, 40 and 20 for the other accounts.
                admin_user = new User("admin@fixtures.example", "Admin", "ADMIN", User.hash("Admin_P@ss0rd"), 60, "admin");
                dc.Add(admin_user);
                // Code 1 is set before anything is saved; the user is only written to the database
                // by a later `SaveChanges`.
                admin = 1;
            }

            // Same three-way handling as the admin account, expecting rank "member".
            int toto = 0;
            User toto_user;
            try
            {
                toto_user = User.getByEmail("toto@fixtures.example");
                if (toto_user.Password == User.hash("Toto_P@ss0rd") && toto_user.Rank == "member")
                {
                    dc.Attach(toto_user); toto = 1;
                }
                else toto = 2;
            }
            catch (Exception)
            {
                toto_user = new User("toto@fixtures.example", "Toto", "TOTO", User.hash("Toto_P@ss0rd"), 40, "member");
                dc.Add(toto_user);
                toto = 1;
            }

            // Same handling for the third account, also with rank "member".
            int tata = 0;
            User tata_user;
            try
            {
                tata_user = User.getByEmail("tata@fixtures.example");
                if (tata_user.Password == User.hash("Tata_P@ss0rd") && tata_user.Rank == "member")
                {
                    dc.Attach(tata_user); tata = 1;
                }
                else tata = 2;
            }
            catch (Exception)
            {
                tata_user = new User("tata@fixtures.example", "Tata", "TATA", User.hash("Tata_P@ss0rd"), 20, "member");
                dc.Add(tata_user);
                tata = 1;
            }

            // The three builders run in this fixed order. An exception stops the remaining
            // builders, and the accounts the database holds are then displayed.
            try
            {
                // Builder order sets which projects are already committed when one fails; for
                // example, a failure in `_buildHopital` leaves "Concessionnaire" saved but not
                // "Leasing".
                _buildConcessionnaire(admin_user, toto_user, tata_user);
                _buildHopital(admin_user, toto_user, tata_user);
                _buildLeasing(admin_user, toto_user, tata_user);
            }
            catch (Exception)
            {
                // Replaces the context so pending objects from the failed builder are not carried
                // into the recheck or the next click.
                MainContext.refreshConnection();
                // Recomputes the codes from stored data instead of using the local ones, which may
                // describe users that were never saved.
                place();
                return;
            }

            // Shows the account codes only.
            display(admin, toto, tata);
        }
    }
}
