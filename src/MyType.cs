/*
 * Collects five names and ages through prompt dialogs into two parallel arrays that share one
 * index, then asks for a position and prints the name and age stored there. Positions outside 1 to
 * 5 get a message instead of a lookup.
 */
using System;
using raptor;

class MyType {
   internal static System.Random random_generator;

   public static void Main () {
      random_generator = new System.Random();

      // Initialize all the package elements
      ada_interpreter_pkg.adainit() ;

      // Declare local variables.

      Value_Array EDADES = new Value_Array();
      Value_Array PERSONAS = new Value_Array();
      numbers.value I = new numbers.value();
      // Create temporary storage used during execution
      string prompt;
      // Execute instructions.

      // Assignment Statement #1
      EDADES.Set_Value(numbers_pkg.make_value__2(5.0), numbers_pkg.make_value__2(0.0));

      // Assignment Statement #2
      PERSONAS.Set_Value(numbers_pkg.make_value__2(5.0), numbers_pkg.make_string_value(""));

      // Assignment Statement #3
      I = numbers_pkg.make_value__2(1.0)._deep_clone();

      // While Loop Statement
      while (true) {
      {
         if (numbers_pkg.Ogt(I, numbers_pkg.make_value__2(5.0))) {
            break;
         }
      {
         // Input Statement #1
         prompt = numbers_pkg.string_of(numbers_pkg.Oadd(numbers_pkg.make_string_value(" ESCRIBE EL NOMBRE DE LA PERSONA # "),
            I));
         PERSONAS.Set_Value(I, ada_runtime_pkg.prompt_dialog(prompt, true));

         // Input Statement #2
         prompt = numbers_pkg.string_of(numbers_pkg.Oadd(numbers_pkg.make_string_value(" ESCRIBE LA EDAD DE # "),
            PERSONAS.Get_Value(I)));
         // The age prompt shows the name just stored at PERSONAS index I, so it must come after
         // the name input.
         EDADES.Set_Value(I, ada_runtime_pkg.prompt_dialog(prompt, true));

         // Plus Assignment
         I = numbers_pkg.Oadd(I, numbers_pkg.make_value__2(1.0))._deep_clone();
      }
      }
      };

      // Input Statement #3
      prompt = numbers_pkg.string_of(numbers_pkg.make_string_value(
            " YA HAS INGRESADO TODOS LOS DATOS. ¿QUE POSICIÓN DESEAS CONSULTAR?. (ESCRIBE EL NÚMERO DE LA POSICIÓN) "));
      // The check that follows sends any reply below 1 or above 5, such as 0 or 6, to the message
      // branch rather than to the array reads.
      I = ada_runtime_pkg.prompt_dialog(prompt, false)._deep_clone();

      // If Statement
      if (numbers_pkg.Ogt(I, numbers_pkg.make_value__2(5.0)) || numbers_pkg.Olt(I, numbers_pkg.make_value__2(1.0))) {
         // Output Statement #1
         raptor.Runtime.consoleWriteln(numbers_pkg.msstring_image(numbers_pkg.make_string_value(" LA POSICIÓN QUE ELEGISTE NO EXISTE ")));
      }
      else {
         // Output Statement #2
         raptor.Runtime.consoleWriteln(numbers_pkg.msstring_image(numbers_pkg.Oadd(numbers_pkg.Oadd(numbers_pkg.Oadd(numbers_pkg.make_string_value(
            " HAS ELEGIDO LA POSICIÓN DE: "), PERSONAS.Get_Value(I)), numbers_pkg.make_string_value(" Y SU EDAD ES ")), EDADES.Get_Value(
            I))));
      }
   }
}
