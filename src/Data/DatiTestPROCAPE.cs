/*
 * Keeps one patient's details and a fixed battery of 38 neuropsychological tests, and scores each
 * test from its raw score. The constructor fills the test list in a fixed order. Scoring(int) uses
 * a row's position in that list to pick its formula, so list order and switch cases must stay
 * aligned. Each case adjusts the raw score using Eta, Scolarita and, for some tests, Sesso, then
 * maps the corrected score to a 0 to 4 equivalent score. Scoring(int) then sets an ability label,
 * or clears all three results when no raw score is present. Scoring() scores every row in list
 * order.
 */
using System;
using System.ComponentModel;

namespace PROCAPE.Data
{
   /// <summary>
   /// Patient details live in plain fields with pass-through properties. Only ListaTest and
   /// ClasseScolarita hold logic, and Scoring reads Eta, Scolarita, Sesso and ClasseScolarita at
   /// call time, so set them before scoring.
   /// </summary>
   public class DatiTestPROCAPE
   {
      private string nome, sesso, cognome, esaminatore, codice, sedeEsame;
      /// <summary>
      /// Age and years of schooling are doubles and are used directly in logarithms, roots and
      /// square roots, so fractional values such as 8.5 years are accepted as given.
      /// </summary>
      private double eta, scolarita;
      private DateTime dataEsame, dataEsamePrecedente;
      private bool primoEsame;
      /// <summary>
      /// Readonly so the list object is never replaced. Callers can still edit the rows. A row's
      /// index is the key Scoring(int) switches on.
      /// </summary>
      private readonly BindingList<DatiSingoloTestPROCAPE> listaTest = new BindingList<DatiSingoloTestPROCAPE>();

      /// <summary>
      /// Adds the 38 rows in a fixed order. Index 0 is the first row and index 37 the last, and
      /// each index has exactly one case in Scoring(int). Inserting, removing or reordering a row
      /// shifts every later index onto the wrong formula and cut-offs.
      /// </summary>
      public DatiTestPROCAPE ()
      {
         // The fifth and sixth numbers of each row repeat the lowest and highest cut-offs that
         // Scoring uses for the same index. For example, Trail Making A at index 3 has 93 and 45,
         // and its case uses > 93 and >= 45. Change both places together.
         listaTest.Add(new DatiSingoloTestPROCAPE ("B.5", "Mini-Mental State Examination (MMSE) **", 0, 30, 23.8, 27.7, "Batteria composita", 1));
         listaTest.Add(new DatiSingoloTestPROCAPE ("B.6", "Milan Overall Dementia Assessment (MODA)**", 0, 100, 85.5, 93.7, "Batteria composita", 1));
         listaTest.Add(new DatiSingoloTestPROCAPE ("A.11", "Cancellazione di numeri (DCT)", 0, 50, 23.9, 40.4, "Attenzione", 2));
         listaTest.Add(new DatiSingoloTestPROCAPE ("A.19", "Trail Making, A *", 0, null, 93, 45, "Attenzione", 2));
         listaTest.Add(new DatiSingoloTestPROCAPE ("A.26", "Test di Stroop breve - errori *", 0, null, 4.24, 0.1, "Attenzione", 2));
         listaTest.Add(new DatiSingoloTestPROCAPE ("A.26", "Test di Stroop breve - tempo *", 0, null, 36.92, 21.14, "Attenzione", 2));
         listaTest.Add(new DatiSingoloTestPROCAPE ("A.5", "Span di cifre", 0, 9, 3.50, 5, "Memoria a breve termine", 3));
         listaTest.Add(new DatiSingoloTestPROCAPE ("A.5", "Span spaziale", 0, 9, 3.25, 4.5, "Memoria a breve termine", 3));
         listaTest.Add(new DatiSingoloTestPROCAPE ("A.4.4", "Apprendimento supraspan verbale - rievocazione immediata", 0, 180, 36, 110, "Memoria a lungo termine", 4));
         listaTest.Add(new DatiSingoloTestPROCAPE ("A.4.4", "Apprendimento supraspan verbale - rievocazione differita", 0, 10, 2, 8.25, "Memoria a lungo termine", 4));
         listaTest.Add(new DatiSingoloTestPROCAPE ("A.12", "Rivermead Behavioural Memory Test (RBMT)", 0, 24, 13.5, 20.5, "Memoria a lungo termine", 4));
         listaTest.Add(new DatiSingoloTestPROCAPE ("A.13", "Memoria di prosa - p. gerarchico (Babcock)", 0, 75.5, 11.5, 31.5, "Memoria a lungo termine", 4));
         listaTest.Add(new DatiSingoloTestPROCAPE ("A.13", "Memoria di prosa - p. non gerarchico (Babcock)", 0, 51, 4.5, 14, "Memoria a lungo termine", 4));
         listaTest.Add(new DatiSingoloTestPROCAPE ("A.17.1", "15 parole di Rey - rievocazione immediata", 0, 75, 28.53, 41.7, "Memoria a lungo termine", 4));
         listaTest.Add(new DatiSingoloTestPROCAPE ("A.17.1", "15 parole di Rey - rievocazione differita", 0, 15, 4.69, 8.73, "Memoria a lungo termine", 4));
         listaTest.Add(new DatiSingoloTestPROCAPE ("A.20.1", "16 parole non correlate - rievocazione immediata", 0, 80, 25.14, 38.67, "Memoria a lungo termine", 4));
         listaTest.Add(new DatiSingoloTestPROCAPE ("A.20.1", "16 parole non correlate - rievocazione differita", 0, 15, 3.44, 8.14, "Memoria a lungo termine", 4));
         listaTest.Add(new DatiSingoloTestPROCAPE ("A.20.2", "16 parole correlate - rievocazione immediata", 0, 80, 27.97, 43.03, "Memoria a lungo termine", 4));
         listaTest.Add(new DatiSingoloTestPROCAPE ("A.20.2", "16 parole correlate - rievocazione differita", 0, 15, 4.75, 9.98, "Memoria a lungo termine", 4));
         listaTest.Add(new DatiSingoloTestPROCAPE ("A.23.2", "Figura complessa di Rey-Osterrieth – a memoria", 0, 36, 9.46, 14.73, "Memoria a lungo termine", 4));
         listaTest.Add(new DatiSingoloTestPROCAPE ("A.24.1", "Breve racconto - rievocazione immediata", 0, 8, 3.10, 6.18, "Memoria a lungo termine", 4));
         listaTest.Add(new DatiSingoloTestPROCAPE ("A.24.1", "Breve racconto - rievocazione differita", 0, 8, 2.39, 5.88, "Memoria a lungo termine", 4));
         listaTest.Add(new DatiSingoloTestPROCAPE ("A.27", "Riconoscimento di volti famosi - denominazione", 0, 50, 14.5, 32.56, "Memoria a lungo termine", 4));
         listaTest.Add(new DatiSingoloTestPROCAPE ("A.19", "Trail Making, B *", 0, null, 282, 103, "Funzioni esecutive", 5));
         listaTest.Add(new DatiSingoloTestPROCAPE ("A.22.1", "Wisconsin Card Sorting Test (WCST) – global score *", 0, 128, 90.50, 37.1, "Funzioni esecutive", 5));
         listaTest.Add(new DatiSingoloTestPROCAPE ("A.22.1", "Wisconsin Card Sorting Test (WCST) – perseverazioni *", 0, 128, 42.6, 17, "Funzioni esecutive", 5));
         listaTest.Add(new DatiSingoloTestPROCAPE ("A.22.2", "Test di Weigl", 0, 15, 8, 12.9, "Funzioni esecutive", 5));
         listaTest.Add(new DatiSingoloTestPROCAPE ("A.25", "Stime cognitive - punteggio totale", 0, 60, 39, 46, "Funzioni esecutive", 5));
         listaTest.Add(new DatiSingoloTestPROCAPE ("A.29", "Modified Card Sorting Test (MCST) – categorie", 0, 6, 2, 5, "Funzioni esecutive", 5));
         listaTest.Add(new DatiSingoloTestPROCAPE ("A.29", "Modified Card Sorting Test (MCST) – errori *", 0, null, 6.41, 1.72, "Funzioni esecutive", 5));
         listaTest.Add(new DatiSingoloTestPROCAPE ("A.33", "Frontal Assessment Battery (FAB)", 0, 18, 13.4, 16.4, "Funzioni esecutive", 5));
         listaTest.Add(new DatiSingoloTestPROCAPE ("A.17.4", "Matrici colorate", 0, 36, 18.96, 28.09, "Ragionamento", 6));
         listaTest.Add(new DatiSingoloTestPROCAPE ("A.28", "Standard Progessive Matrices (SPM)", 0, 48, 20.72, 37.34, "Ragionamento", 6));
         listaTest.Add(new DatiSingoloTestPROCAPE ("A.17.2", "Fluidità verbale", 0, null, 17.35, 30.41, "Linguaggio", 7));
         listaTest.Add(new DatiSingoloTestPROCAPE ("A.36", "Comprensione di espressioni idiomatiche", 0, 40, 29.63, 37.24, "Linguaggio", 7));
         listaTest.Add(new DatiSingoloTestPROCAPE ("A.17.6", "Copia di disegni", 0, 12, 7.18, 10.12, "Abilità costruttive", 8));
         listaTest.Add(new DatiSingoloTestPROCAPE ("A.17.7", "Copia di disegni con elementi di programmazione", 0, 70, 61.85, 68.56, "Abilità costruttive", 8));
         listaTest.Add(new DatiSingoloTestPROCAPE ("A.23.1", "Figura complessa di Rey-Osterrieth – copia", 0, 36, 28.87, 32.4, "Abilità costruttive", 8));

      }

      public string Nome
      {
         get
         {
            return nome;
         }
         set
         {
            nome = value;
         }
      }
      public double Eta
      {
         get
         {
            return eta;
         }
         set
         {
            eta = value;
         }
      }
      public double Scolarita
      {
         get
         {
            return scolarita;
         }
         set
         {
            scolarita = value;
         }
      }
      /// <summary>
      /// Getter only: exposes the same list instance that Scoring reads and writes, so a bound grid
      /// sees the scores in place.
      /// </summary>
      public BindingList<DatiSingoloTestPROCAPE> ListaTest
      {
         get
         {
            return listaTest;
         }
      }
      /// <summary>
      /// Groups schooling years into four bands: up to 5 gives 1, above 5 up to 8 gives 2, above 8
      /// up to 13 gives 3, above 13 gives 4. For example, 8 years gives 2 and 8.5 years gives 3. It
      /// is a double so that 1 / ClasseScolarita in Scoring is a floating-point division (1 / 2 =
      /// 0.5, not 0).
      /// </summary>
      public double ClasseScolarita
      {
         get
         {
            if (scolarita <= 5)
               return 1;
            if (scolarita <= 8)
               return 2;
            if (scolarita <= 13)
               return 3;
            return 4;
         }
      }
      public string Sesso
      {
         get
         {
            return sesso;
         }
         set
         {
            sesso = value;
         }
      }
      public string Cognome
      {
         get
         {
            return cognome;
         }
         set
         {
            cognome = value;
         }
      }
      public string Esaminatore
      {
         get
         {
            return esaminatore;
         }
         set
         {
            esaminatore = value;
         }
      }
      public bool PrimoEsame
      {
         get
         {
            return primoEsame;
         }
         set
         {
            primoEsame = value;
         }
      }
      public DateTime DataEsame
      {
         get
         {
            return dataEsame;
         }
         set
         {
            dataEsame = value;
         }
      }
      public DateTime DataEsamePrecedente
      {
         get
         {
            return dataEsamePrecedente;
         }
         set
         {
            dataEsamePrecedente = value;
         }
      }
      public string SedeEsame
      {
         get
         {
            return sedeEsame;
         }
         set
         {
            sedeEsame = value;
         }
      }
      public string Codice
      {
         get
         {
            return codice;
         }
         set
         {
            codice = value;
         }
      }

      /// <summary>
      /// Scores the row at index i. The switch writes PunteggioCorretto and PunteggioEquivalente
      /// for that index, and the code after it sets LivelloAbilita. An i outside 0..37 makes the
      /// BindingList indexer throw ArgumentOutOfRangeException. Comparisons on Sesso are exact, so
      /// only "M" takes the male branch, and null, "m" or any other text takes the other branch.
      /// </summary>
      public void Scoring (int i)
      {
         switch (i)
         {
            case 0: //MMSE
               // Example with Eta 70 and Scolarita 8: Log10(17) = 1.230 and 8^0.27 = 1.753, so the
               // bracket is 2.157 - 2.73 = -0.573. That gives an adjustment of -3.65 × -0.573 =
               // +2.09. A raw 24 becomes 26.09, which is below 27.67, so the equivalent is 3. Eta
               // of 87 or more makes the logarithm -Infinity or NaN.
               listaTest [i].PunteggioCorretto = listaTest [i].PunteggioGrezzo - 3.65 * (Math.Log10 (87 - Eta) * Math.Pow (Scolarita, 0.27) - 2.73);
               listaTest [i].PunteggioEquivalente = listaTest [i].PunteggioCorretto <= 23.8 ? 0 : listaTest [i].PunteggioCorretto <= 25.1 ? 1 : listaTest [i].PunteggioCorretto <= 27.67 ? 3 : 4;
               break;
            case 1: //MODA
               // Math.Log here is the natural logarithm, unlike the Log10 used for MMSE. An Eta of
               // 100 or more gives -Infinity or NaN.
               listaTest [i].PunteggioCorretto = listaTest [i].PunteggioGrezzo - 3.64 * (Math.Log (100 - Eta) - 3.53) - 3.33 * (Math.Pow (Scolarita, 0.5) - 2.91);
               listaTest [i].PunteggioEquivalente = listaTest [i].PunteggioCorretto <= 85.5 ? 0 : listaTest [i].PunteggioCorretto <= 89 ? 1 : listaTest [i].PunteggioCorretto <= 93.7 ? 3 : 4;
               break;
            case 2: //DCT
               // Uses the natural log of schooling, so Scolarita 0 gives -Infinity and the
               // corrected score becomes +Infinity. The sex term subtracts 1.214 for "M" and adds
               // 1.214 otherwise.
               listaTest [i].PunteggioCorretto = listaTest [i].PunteggioGrezzo - 2.214 * (Math.Pow (100 - Eta, 0.5) - 6.018) - 5.385 * (Math.Log (Scolarita) - 1.945) - (Sesso == "M" ? 1.214 : -1.214);
               listaTest [i].PunteggioEquivalente = listaTest [i].PunteggioCorretto <= 23.9 ? 0 : listaTest [i].PunteggioCorretto <= 29.8 ? 1 : listaTest [i].PunteggioCorretto <= 36.2 ? 2 : listaTest [i].PunteggioCorretto <= 40.4 ? 3 : 4;
               break;
            case 3: //TMT-A
               // Timed test: higher corrected scores are worse, so the cut-offs below run
               // downward, and the top band (> 93) is strict. Example with Eta 70 and Scolarita 8:
               // -0.656 × 27.819 = -18.25 and 1.465 × -3.466 = -5.08. A raw 90 becomes 66.67,
               // which fails >= 69 but passes >= 53, giving 2.
               listaTest [i].PunteggioCorretto = listaTest [i].PunteggioGrezzo - 0.656 * (Eta - 42.181) + 1.465 * (Scolarita - 11.466);
               listaTest [i].PunteggioEquivalente = listaTest [i].PunteggioCorretto > 93 ? 0 : listaTest [i].PunteggioCorretto >= 69 ? 1 : listaTest [i].PunteggioCorretto >= 53 ? 2 : listaTest [i].PunteggioCorretto >= 45 ? 3 : 4;
               break;
            case 4: //Stroop_Errors
               // Subtracting -0.112 times the schooling term adds 0.112 per year above 11.54. More
               // errors are worse, so the equivalent runs from 0 at >= 4.24 down to 4 below 0.1.
               listaTest [i].PunteggioCorretto = listaTest [i].PunteggioGrezzo - 0.058 * (Eta - 52.1) - (-0.112) * (Scolarita - 11.54);
               listaTest [i].PunteggioEquivalente = listaTest [i].PunteggioCorretto >= 4.24 ? 0 : listaTest [i].PunteggioCorretto >= 2.83 ? 1 : listaTest [i].PunteggioCorretto >= 1.42 ? 2 : listaTest [i].PunteggioCorretto >= 0.1 ? 3 : 4;
               break;
            case 5: //Stroop_Tempo
               listaTest [i].PunteggioCorretto = listaTest [i].PunteggioGrezzo - 0.47 * (Eta - 52.1) + 0.438 * (Scolarita - 11.54);
               listaTest [i].PunteggioEquivalente = listaTest [i].PunteggioCorretto >= 36.92 ? 0 : listaTest [i].PunteggioCorretto >= 31.66 ? 1 : listaTest [i].PunteggioCorretto >= 26.4 ? 2 : listaTest [i].PunteggioCorretto >= 21.14 ? 3 : 4;
               break;
            case 6: //Span cifre
               // The age term is added, not subtracted, so each year above 52.09 raises the
               // corrected score by 0.01.
               listaTest [i].PunteggioCorretto = listaTest [i].PunteggioGrezzo + 0.01 * (Eta - 52.09) - 0.52 * (Math.Pow (Scolarita, 0.5) - 2.92);
               listaTest [i].PunteggioEquivalente = listaTest [i].PunteggioCorretto <= 3.5 ? 0 : listaTest [i].PunteggioCorretto <= 4 ? 1 : listaTest [i].PunteggioCorretto <= 4.5 ? 2 : listaTest [i].PunteggioCorretto <= 5 ? 3 : 4;
               break;
            case 7: //Span spaziale
               // Combines three adjustments: square root of (100 - Eta), linear schooling, and a
               // sex term of -0.09 for "M" or +0.09 otherwise.
               listaTest [i].PunteggioCorretto = listaTest [i].PunteggioGrezzo - 0.19 * (Math.Pow (100 - Eta, 0.5) - 6.73) - 0.05 * (Scolarita - 9.44) - (Sesso == "M" ? 0.09 : -0.09);
               listaTest [i].PunteggioEquivalente = listaTest [i].PunteggioCorretto <= 3.25 ? 0 : listaTest [i].PunteggioCorretto <= 3.75 ? 1 : listaTest [i].PunteggioCorretto <= 4.25 ? 2 : listaTest [i].PunteggioCorretto <= 4.5 ? 3 : 4;
               break;
            case 8: //SRT-R
               // The double minus turns the age term into +1.35 per year above 65.23. For example,
               // age 75 adds 13.18 before the schooling correction.
               listaTest [i].PunteggioCorretto = listaTest [i].PunteggioGrezzo - -1.35 * (Eta - 65.23) - 14.05 * (Math.Pow (Scolarita, 0.5) - 2.7);
               listaTest [i].PunteggioEquivalente = listaTest [i].PunteggioCorretto <= 36 ? 0 : listaTest [i].PunteggioCorretto <= 66 ? 1 : listaTest [i].PunteggioCorretto <= 89 ? 2 : listaTest [i].PunteggioCorretto <= 110 ? 3 : 4;
               break;
            case 9: //SRT_D
               listaTest [i].PunteggioCorretto = listaTest [i].PunteggioGrezzo - 2.4 * (Math.Log (100 - Eta) - 3.46) - 0.69 * (Math.Pow (Scolarita, 0.5) - 2.7);
               listaTest [i].PunteggioEquivalente = listaTest [i].PunteggioCorretto <= 2 ? 0 : listaTest [i].PunteggioCorretto <= 4.75 ? 1 : listaTest [i].PunteggioCorretto <= 6.75 ? 2 : listaTest [i].PunteggioCorretto <= 8.25 ? 3 : 4;
               break;
            case 10: //RBMT
               listaTest [i].PunteggioCorretto = listaTest [i].PunteggioGrezzo - 1.16 * (Math.Pow (100 - Eta, 0.5) - 7.42) - 1.20 * (Math.Pow (Scolarita, 0.5) - 3.24);
               // The last band uses a strict < 20.5 while the others use <=, so a corrected score
               // of exactly 20.5 gets 4.
               listaTest [i].PunteggioEquivalente = listaTest [i].PunteggioCorretto <= 13.5 ? 0 : listaTest [i].PunteggioCorretto <= 16.5 ? 1 : listaTest [i].PunteggioCorretto <= 19 ? 2 : listaTest [i].PunteggioCorretto < 20.5 ? 3 : 4;
               break;
            case 11: //Gerymp
               // Schooling enters through the reciprocal of ClasseScolarita. Example with Eta 70,
               // 8 years (class 2) and "M": age gives +0.219 × 3.05 = +0.67, schooling gives
               // +10.63 × (0.5 - 0.68) = -1.91, and sex gives +1.84. Net +0.60, so a raw 20
               // becomes 20.60, which is equivalent 2.
               listaTest [i].PunteggioCorretto = listaTest [i].PunteggioGrezzo - -0.219 * (Eta - 66.95) - -10.63 * (1 / ClasseScolarita - 0.68) - (Sesso == "M" ? -1.84 : 1.84);
               listaTest [i].PunteggioEquivalente = listaTest [i].PunteggioCorretto <= 11.5 ? 0 : listaTest [i].PunteggioCorretto <= 18.5 ? 1 : listaTest [i].PunteggioCorretto <= 24.5 ? 2 : listaTest [i].PunteggioCorretto <= 31.5 ? 3 : 4;
               break;
            case 12: //Gery np
               // Same form as the previous case with smaller coefficients. "M" adds 1.092 and
               // anything else subtracts it.
               listaTest [i].PunteggioCorretto = listaTest [i].PunteggioGrezzo - -0.2 * (Eta - 66.95) - -7.77 * (1 / ClasseScolarita - 0.68) - (Sesso == "M" ? -1.092 : 1.092);
               listaTest [i].PunteggioEquivalente = listaTest [i].PunteggioCorretto <= 4.5 ? 0 : listaTest [i].PunteggioCorretto <= 7.5 ? 1 : listaTest [i].PunteggioCorretto <= 11 ? 2 : listaTest [i].PunteggioCorretto <= 14 ? 3 : 4;
               break;
            case 13: //Reyrev
               listaTest [i].PunteggioCorretto = listaTest [i].PunteggioGrezzo - 53.23 * (Math.Log10 (130 - Eta) - 1.87) - 3.51 * (Math.Pow (Scolarita, 0.5) - 3.11);
               // These cut-offs are strict, so a score equal to a boundary moves up a band. A
               // corrected score of exactly 28.53 gets 1, not 0. Eta of 130 or more makes Log10
               // invalid.
               listaTest [i].PunteggioEquivalente = listaTest [i].PunteggioCorretto < 28.53 ? 0 : listaTest [i].PunteggioCorretto < 32.25 ? 1 : listaTest [i].PunteggioCorretto < 36.35 ? 2 : listaTest [i].PunteggioCorretto < 41.7 ? 3 : 4;
               break;
            case 14: //Reydel
               listaTest [i].PunteggioCorretto = listaTest [i].PunteggioGrezzo - 17.84 * (Math.Log10 (130 - Eta) - 1.87) - 0.87 * (Math.Pow (Scolarita, 0.5) - 3.11);
               listaTest [i].PunteggioEquivalente = listaTest [i].PunteggioCorretto <= 4.69 ? 0 : listaTest [i].PunteggioCorretto <= 5.79 ? 1 : listaTest [i].PunteggioCorretto <= 7.17 ? 2 : listaTest [i].PunteggioCorretto <= 8.73 ? 3 : 4;
               break;
            case 15: //cp immediata
               // Uses 150 - Eta inside Log10 and a sex term of +1.65 for "M", -1.65 otherwise. The
               // bands below are strict (<).
               listaTest [i].PunteggioCorretto = listaTest [i].PunteggioGrezzo - 64.33 * (Math.Log10 (150 - Eta) - 1.97) - 5.01 * (Math.Pow (Scolarita, 0.5) - 3) - (Sesso == "M" ? -1.65 : 1.65);
               listaTest [i].PunteggioEquivalente = listaTest [i].PunteggioCorretto < 25.14 ? 0 : listaTest [i].PunteggioCorretto < 30.87 ? 1 : listaTest [i].PunteggioCorretto < 34.25 ? 2 : listaTest [i].PunteggioCorretto < 38.67 ? 3 : 4;
               break;
            case 16: //cp_differita
               listaTest [i].PunteggioCorretto = listaTest [i].PunteggioGrezzo - 16.98 * (Math.Log10 (150 - Eta) - 1.97) - 1.21 * (Math.Pow (Scolarita, 0.5) - 3) - (Sesso == "M" ? -0.5 : 0.5);
               // Mixes strict and inclusive bounds: the third band uses <= 6.48 while the others
               // use <. A score of exactly 6.48 gets 2, and exactly 8.14 gets 4.
               listaTest [i].PunteggioEquivalente = listaTest [i].PunteggioCorretto < 3.44 ? 0 : listaTest [i].PunteggioCorretto < 5.26 ? 1 : listaTest [i].PunteggioCorretto <= 6.48 ? 2 : listaTest [i].PunteggioCorretto < 8.14 ? 3 : 4;
               break;
            case 17: //cse immediata
               listaTest [i].PunteggioCorretto = listaTest [i].PunteggioGrezzo - 49.20 * (Math.Log10 (130 - Eta) - 1.86) - 3.97 * (Math.Pow (Scolarita, 0.5) - 3) - (Sesso == "M" ? -1.95 : 1.95);
               listaTest [i].PunteggioEquivalente = listaTest [i].PunteggioCorretto < 27.97 ? 0 : listaTest [i].PunteggioCorretto < 34.34 ? 1 : listaTest [i].PunteggioCorretto < 38.16 ? 2 : listaTest [i].PunteggioCorretto < 43.03 ? 3 : 4;
               break;
            case 18: //cse differita
               listaTest [i].PunteggioCorretto = listaTest [i].PunteggioGrezzo - 13.10 * (Math.Log10 (130 - Eta) - 1.86) - 0.21 * (Scolarita - 9.6) - (Sesso == "M" ? -0.45 : 0.45);
               // As in the previous recall case, only the third bound (8.3) is inclusive. Here
               // schooling is corrected linearly around 9.6 years.
               listaTest [i].PunteggioEquivalente = listaTest [i].PunteggioCorretto < 4.75 ? 0 : listaTest [i].PunteggioCorretto < 6.76 ? 1 : listaTest [i].PunteggioCorretto <= 8.3 ? 2 : listaTest [i].PunteggioCorretto < 9.98 ? 3 : 4;
               break;
            case 19: // fi_cfr
               // Sex is coded as 1 for "M" and 0 otherwise, then centred by subtracting 0.5, so
               // the term is ∓1.579. Age adds 0.219 per year above 53.98.
               listaTest [i].PunteggioCorretto = listaTest [i].PunteggioGrezzo - (((Sesso == "M" ? 1 : 0) - 0.5) * 3.158) - (Eta - 53.98) * (-0.219) - (Scolarita - 11.1) * 0.233;
               listaTest [i].PunteggioEquivalente = listaTest [i].PunteggioCorretto <= 9.46 ? 0 : listaTest [i].PunteggioCorretto <= 11.22 ? 1 : listaTest [i].PunteggioCorretto <= 12.98 ? 2 : listaTest [i].PunteggioCorretto <= 14.73 ? 3 : 4;
               break;
            case 20: // fi_cfri
               // Corrects for age only. Schooling and sex do not affect this test.
               listaTest [i].PunteggioCorretto = listaTest [i].PunteggioGrezzo - 3.13 * (Math.Log10 (130 - Eta) - 1.86);
               listaTest [i].PunteggioEquivalente = listaTest [i].PunteggioCorretto <= 3.10 ? 0 : listaTest [i].PunteggioCorretto <= 3.87 ? 1 : listaTest [i].PunteggioCorretto <= 5.33 ? 2 : listaTest [i].PunteggioCorretto <= 6.18 ? 3 : 4;
               break;
            case 21: // fi_cfrd
               listaTest [i].PunteggioCorretto = listaTest [i].PunteggioGrezzo - 2.59 * (Math.Log10 (100 - Eta) - 1.6) - 0.32 * (Math.Pow (Scolarita, 0.5) - 3.41);
               listaTest [i].PunteggioEquivalente = listaTest [i].PunteggioCorretto <= 2.39 ? 0 : listaTest [i].PunteggioCorretto <= 3.77 ? 1 : listaTest [i].PunteggioCorretto <= 5.07 ? 2 : listaTest [i].PunteggioCorretto <= 5.88 ? 3 : 4;
               break;
            case 22: // fi_age
               // Multiplying by -0.112 and subtracting means age adds 0.112 per year above 46.289.
               // Schooling subtracts 0.835 per year above 11.337.
               listaTest [i].PunteggioCorretto = listaTest [i].PunteggioGrezzo - (Eta - 46.289) * (-0.112) - (Scolarita - 11.337) * 0.835;
               listaTest [i].PunteggioEquivalente = listaTest [i].PunteggioCorretto <= 14.5 ? 0 : listaTest [i].PunteggioCorretto <= 20.53 ? 1 : listaTest [i].PunteggioCorretto <= 26.55 ? 2 : listaTest [i].PunteggioCorretto <= 32.56 ? 3 : 4;
               break;
            case 23: // fi_tmta
               listaTest [i].PunteggioCorretto = listaTest [i].PunteggioGrezzo - (2.028 * (Eta - 42.181)) + (6.254 * (Scolarita - 11.466));
               // Timed like index 3 but with larger coefficients. Example with Eta 70 and
               // Scolarita 8: -2.028 × 27.819 = -56.42 and 6.254 × -3.466 = -21.68. A raw 250
               // becomes 171.90, which is equivalent 2.
               listaTest [i].PunteggioEquivalente = listaTest [i].PunteggioCorretto > 282 ? 0 : listaTest [i].PunteggioCorretto >= 178 ? 1 : listaTest [i].PunteggioCorretto >= 136 ? 2 : listaTest [i].PunteggioCorretto >= 103 ? 3 : 4;
               break;
            case 24: // fi_wcst
               listaTest [i].PunteggioCorretto = listaTest [i].PunteggioGrezzo - 0.53 * (Eta - 46.48) + 1.97 * (Scolarita - 11.44);
               // Reversed scale: a lower corrected score is better. The checks climb from <= 37.1
               // giving 4 to above 90.5 giving 0. For example, a corrected 50 gets 3.
               listaTest [i].PunteggioEquivalente = listaTest [i].PunteggioCorretto <= 37.1 ? 4 : listaTest [i].PunteggioCorretto <= 59.3 ? 3 : listaTest [i].PunteggioCorretto <= 81.4 ? 2 : listaTest [i].PunteggioCorretto <= 90.5 ? 1 : 0;
               break;
            case 25: // wcst_pers
               listaTest [i].PunteggioCorretto = listaTest [i].PunteggioGrezzo - 0.313 * (Eta - 46.48) + 1.035 * (Scolarita - 11.44) - (Sesso == "M" ? -1.652 : 1.652);
               // Same reversed mapping as the previous case. The sex term adds 1.652 for "M" and
               // subtracts it otherwise.
               listaTest [i].PunteggioEquivalente = listaTest [i].PunteggioCorretto <= 17 ? 4 : listaTest [i].PunteggioCorretto <= 23.9 ? 3 : listaTest [i].PunteggioCorretto <= 35.7 ? 2 : listaTest [i].PunteggioCorretto <= 42.6 ? 1 : 0;
               break;
            case 26: // weigl
               // The age term is added (+0.029 per year above 46.48) and schooling is subtracted.
               listaTest [i].PunteggioCorretto = listaTest [i].PunteggioGrezzo + 0.029 * (Eta - 46.48) - 0.148 * (Scolarita - 11.44);
               listaTest [i].PunteggioEquivalente = listaTest [i].PunteggioCorretto <= 8 ? 0 : listaTest [i].PunteggioCorretto <= 9.8 ? 1 : listaTest [i].PunteggioCorretto <= 11.1 ? 2 : listaTest [i].PunteggioCorretto <= 12.9 ? 3 : 4;
               break;
            case 27:
               // No demographic correction for this test or the next one: the corrected score
               // equals the raw score.
               listaTest [i].PunteggioCorretto = listaTest [i].PunteggioGrezzo;
               listaTest [i].PunteggioEquivalente = listaTest [i].PunteggioCorretto <= 39 ? 0 : listaTest [i].PunteggioCorretto <= 42 ? 1 : listaTest [i].PunteggioCorretto <= 44 ? 2 : listaTest [i].PunteggioCorretto <= 46 ? 3 : 4;
               break;
            case 28:
               listaTest [i].PunteggioCorretto = listaTest [i].PunteggioGrezzo;
               listaTest [i].PunteggioEquivalente = listaTest [i].PunteggioCorretto <= 2 ? 0 : listaTest [i].PunteggioCorretto <= 3 ? 1 : listaTest [i].PunteggioCorretto <= 4 ? 2 : listaTest [i].PunteggioCorretto <= 5 ? 3 : 4;
               break;
            case 29:
               // Age enters as its square root, centred at 7.082. Schooling uses a square root
               // with a negative coefficient, so it is added. Higher scores are worse, so bands
               // run from >= 6.41 giving 0 down to below 1.72 giving 4.
               listaTest [i].PunteggioCorretto = listaTest [i].PunteggioGrezzo - 0.42 * (Math.Pow (Eta, 0.5) - 7.082) - (Math.Pow (Scolarita, 0.5) - 3.32) * (-0.178);
               listaTest [i].PunteggioEquivalente = listaTest [i].PunteggioCorretto >= 6.41 ? 0 : listaTest [i].PunteggioCorretto >= 4.84 ? 1 : listaTest [i].PunteggioCorretto >= 3.28 ? 2 : listaTest [i].PunteggioCorretto >= 1.72 ? 3 : 4;
               break;
            case 30:
               listaTest [i].PunteggioCorretto = listaTest [i].PunteggioGrezzo - (1.43 * (Math.Log (100 - Eta) - 3.65)) - (0.98 * (Math.Pow (Scolarita, 0.5) - 3.15));
               listaTest [i].PunteggioEquivalente = listaTest [i].PunteggioCorretto <= 13.4 ? 0 : listaTest [i].PunteggioCorretto <= 14.3 ? 1 : listaTest [i].PunteggioCorretto <= 15.3 ? 2 : listaTest [i].PunteggioCorretto <= 16.4 ? 3 : 4;
               break;
            case 31: // Rigredraw
               listaTest [i].PunteggioCorretto = listaTest [i].PunteggioGrezzo - 18.35 * (Math.Log10 (130 - Eta) - 1.87) - 3.25 * (Math.Pow (Scolarita, 0.5) - 3.11);
               // Strict < bounds throughout, so a corrected score of exactly 28.09 gets 4.
               listaTest [i].PunteggioEquivalente = listaTest [i].PunteggioCorretto < 18.96 ? 0 : listaTest [i].PunteggioCorretto < 21.21 ? 1 : listaTest [i].PunteggioCorretto < 25.14 ? 2 : listaTest [i].PunteggioCorretto < 28.09 ? 3 : 4;
               break;
            case 32:
               // Subtracting -0.36 times the age term adds 0.36 per unit of sqrt(Eta) above 7.082.
               listaTest [i].PunteggioCorretto = listaTest [i].PunteggioGrezzo - (-0.36 * (Math.Pow (Eta, 0.5) - 7.082)) - (Math.Pow (Scolarita, 0.5) - 3.323) * 0.32;
               listaTest [i].PunteggioEquivalente = listaTest [i].PunteggioCorretto <= 20.72 ? 0 : listaTest [i].PunteggioCorretto <= 26.26 ? 1 : listaTest [i].PunteggioCorretto <= 31.80 ? 2 : listaTest [i].PunteggioCorretto <= 37.34 ? 3 : 4;
               break;
            case 33: // fa_cfr
               // Log10 of 100 - Eta: an Eta of 100 or more gives -Infinity or NaN here.
               listaTest [i].PunteggioCorretto = listaTest [i].PunteggioGrezzo - 10.46 * (Math.Log10 (100 - Eta) - 1.63) - 8.00 * (Math.Pow (Scolarita, 0.5) - 3.11);
               listaTest [i].PunteggioEquivalente = listaTest [i].PunteggioCorretto <= 17.35 ? 0 : listaTest [i].PunteggioCorretto <= 21.33 ? 1 : listaTest [i].PunteggioCorretto <= 25.16 ? 2 : listaTest [i].PunteggioCorretto <= 30.41 ? 3 : 4;
               break;
            case 34: // id_expr
               // Age raises the corrected score (+0.104 per year above 50.07). Schooling lowers it
               // by 0.675 per year above 11.144.
               listaTest [i].PunteggioCorretto = listaTest [i].PunteggioGrezzo + 0.104 * (Eta - 50.07) - 0.675 * (Scolarita - 11.144);
               listaTest [i].PunteggioEquivalente = listaTest [i].PunteggioCorretto <= 29.63 ? 0 : listaTest [i].PunteggioCorretto <= 32.17 ? 1 : listaTest [i].PunteggioCorretto <= 34.71 ? 2 : listaTest [i].PunteggioCorretto <= 37.24 ? 3 : 4;
               break;
            case 35: // n_visuospaziali
               listaTest [i].PunteggioCorretto = listaTest [i].PunteggioGrezzo - (3.966 * (Math.Log10 (130 - Eta) - 1.87)) - (0.95 * (Math.Pow (Scolarita, 0.5) - 3.11));
               listaTest [i].PunteggioEquivalente = listaTest [i].PunteggioCorretto <= 7.18 ? 0 : listaTest [i].PunteggioCorretto <= 8.23 ? 1 : listaTest [i].PunteggioCorretto <= 9.24 ? 2 : listaTest [i].PunteggioCorretto <= 10.12 ? 3 : 4;
               break;
            case 36: // c_prog
               listaTest [i].PunteggioCorretto = listaTest [i].PunteggioGrezzo - 4.1 * (Math.Log10 (100 - Eta) - 1.63) - 1.26 * (Math.Pow (Scolarita, 0.5) - 3.11);
               listaTest [i].PunteggioEquivalente = listaTest [i].PunteggioCorretto <= 61.85 ? 0 : listaTest [i].PunteggioCorretto <= 64.93 ? 1 : listaTest [i].PunteggioCorretto <= 67.55 ? 2 : listaTest [i].PunteggioCorretto <= 68.56 ? 3 : 4;
               break;
            case 37: // cfr
               // Subtracting -0.087 times the age term adds 0.087 per year above 53.98.
               listaTest [i].PunteggioCorretto = listaTest [i].PunteggioGrezzo - (Eta - 53.98) * (-0.087) - (Scolarita - 11.1) * 0.171;
               listaTest [i].PunteggioEquivalente = listaTest [i].PunteggioCorretto <= 28.87 ? 0 : listaTest [i].PunteggioCorretto <= 30.04 ? 1 : listaTest [i].PunteggioCorretto <= 31.21 ? 2 : listaTest [i].PunteggioCorretto <= 32.40 ? 3 : 4;
               break;
         }
         // The switch has already run even when the raw score is missing. This branch decides
         // whether its results are kept and labelled or overwritten.
         if (listaTest [i].PunteggioGrezzo != null)
         {
            // The first two tests are labelled from the corrected score with six bands, splitting
            // the deficit range into severe, medium and mild. All other tests are labelled from
            // the equivalent score: 0 Deficitario, 1 Borderline, 2 or 3 Medio-inferiore, 4
            // Medio-superiore, and any other value "-".
            if (i == 0)
               listaTest [i].LivelloAbilita = listaTest [i].PunteggioCorretto <= 10 ? "Deficitario grave" : listaTest [i].PunteggioCorretto <= 18 ? "Deficitario medio" : listaTest [i].PunteggioCorretto <= 23.8 ? "Deficitario lieve" : listaTest [i].PunteggioCorretto <= 25.1 ? "Borderline" : listaTest [i].PunteggioCorretto <= 27.7 ? "Medio-inferiore" : "Medio-superiore";
            else if (i == 1)
               listaTest [i].LivelloAbilita = listaTest [i].PunteggioCorretto <= 40 ? "Deficitario grave" : listaTest [i].PunteggioCorretto <= 70 ? "Deficitario medio" : listaTest [i].PunteggioCorretto <= 85.5 ? "Deficitario lieve" : listaTest [i].PunteggioCorretto <= 89 ? "Borderline" : listaTest [i].PunteggioCorretto <= 93.7 ? "Medio-inferiore" : "Medio-superiore";
            else
               listaTest [i].LivelloAbilita = listaTest [i].PunteggioEquivalente == 0 ? "Deficitario" : listaTest [i].PunteggioEquivalente == 1 ? "Borderline" : listaTest [i].PunteggioEquivalente <= 3 ? "Medio-inferiore" : (listaTest [i].PunteggioEquivalente == 4 ? "Medio-superiore" : "-");
         }
         else
         {
            // With no raw score, the corrected score, equivalent and label are all reset to null,
            // so any result from an earlier scoring is cleared.
            listaTest [i].PunteggioCorretto = null;
            listaTest [i].PunteggioEquivalente = null;
            listaTest [i].LivelloAbilita = null;
         }
      }

      /// <summary>
      /// Scores every row, passing each row's position as the index Scoring(int) switches on. Only
      /// the rows' properties change and no rows are added or removed, so the foreach enumeration
      /// stays valid.
      /// </summary>
      public void Scoring ()
      {
         int i = 0;
         foreach (var _ in this.ListaTest)
            this.Scoring (i++);
      }
   }
}
