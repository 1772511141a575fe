// Stands in for the runtime library that the generated code in src/ calls, at the console:
// only the members that src/MyType.cs calls.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace numbers {
   /// <summary>A number, or a string when str is set.</summary>
   public class value {
      internal double num;
      internal string str;

      public value _deep_clone() {
         return (value) MemberwiseClone();
      }
   }
}

namespace raptor {
   using value = numbers.value;

   public class Value_Array {
      private List<value> values = new List<value>();

      // Positions count from 1; setting any position past the end grows the array to reach it.
      public void Set_Value(value index, value v) {
         int i = (int) index.num - 1;
         while (values.Count <= i) {
            values.Add(new value());
         }
         values[i] = v._deep_clone();
      }

      public value Get_Value(value index) {
         return values[(int) index.num - 1];
      }
   }

   public static class Runtime {
      public static void consoleWriteln(string text) {
         Console.WriteLine(text);
      }
   }

   public static class numbers_pkg {
      public static value make_value__2(double d) {
         return new value { num = d };
      }

      public static value make_string_value(string s) {
         return new value { str = s };
      }

      // With a string on either side the two texts are joined; else the numbers are added.
      public static value Oadd(value a, value b) {
         if (a.str != null || b.str != null) {
            return make_string_value(string_of(a) + string_of(b));
         }
         return make_value__2(a.num + b.num);
      }

      public static bool Ogt(value a, value b) {
         return a.num > b.num;
      }

      public static bool Olt(value a, value b) {
         return a.num < b.num;
      }

      public static string string_of(value v) {
         return v.str ?? v.num.ToString(CultureInfo.InvariantCulture);
      }

      public static string msstring_image(value v) {
         return string_of(v);
      }
   }

   public static class ada_interpreter_pkg {
      // The console stand-in has nothing to set up.
      public static void adainit() {
      }
   }

   public static class ada_runtime_pkg {
      // Shows the prompt and reads the reply: one that reads as a number comes back as a number,
      // any other as a string. Whether it goes into an array element changes nothing here.
      public static value prompt_dialog(string prompt, bool is_array_element) {
         Console.WriteLine(prompt);
         string reply = Console.ReadLine();
         double d;
         if (double.TryParse(reply, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) {
            return numbers_pkg.make_value__2(d);
         }
         return numbers_pkg.make_string_value(reply);
      }
   }
}
